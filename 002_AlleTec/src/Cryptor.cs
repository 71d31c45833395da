using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace AlleTec
{
      /// <summary>
      /// Symmetrische Verschlüsselung (AES-256-CBC, Schlüssel per PBKDF2 aus dem Passwort, HMAC-SHA256 gegen
      /// falsche Schlüssel und veränderte Daten). Aufbau: Salt(16) | IV(16) | Chiffrat | HMAC(32).
      /// </summary>
      public static class Cryptor
      {
            private const int SaltSize = 16, IvSize = 16, MacSize = 32, Iterations = 10000;
            private const string XorKey = "AlleTec";

            public static byte[] Encrypt(byte[] data, string key)
            {
                  byte[] salt = new byte[SaltSize];
                  using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
                  deriveKeys(key, salt, out byte[] aesKey, out byte[] macKey);
                  using (var aes = Aes.Create())
                  using (var ms = new MemoryStream())
                  {
                        aes.Key = aesKey;
                        aes.GenerateIV();
                        ms.Write(salt, 0, SaltSize);
                        ms.Write(aes.IV, 0, IvSize);
                        using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                              cs.Write(data, 0, data.Length);
                        byte[] body = ms.ToArray();
                        using (var hmac = new HMACSHA256(macKey))
                              return body.Concat(hmac.ComputeHash(body)).ToArray();
                  }
            }

            /// <summary>
            /// Entschlüsselt; ein falscher Schlüssel oder veränderte Daten lösen eine CryptographicException aus.
            /// </summary>
            public static byte[] Decrypt(byte[] data, string key)
            {
                  if (data == null || data.Length < SaltSize + IvSize + MacSize)
                        throw new CryptographicException("Die Daten sind nicht verschlüsselt.");
                  byte[] salt = data.Take(SaltSize).ToArray();
                  deriveKeys(key, salt, out byte[] aesKey, out byte[] macKey);
                  int bodyLength = data.Length - MacSize;
                  using (var hmac = new HMACSHA256(macKey))
                  {
                        byte[] mac = hmac.ComputeHash(data, 0, bodyLength);
                        int diff = 0;
                        for (int i = 0; i < MacSize; i++) diff |= mac[i] ^ data[bodyLength + i];
                        if (diff != 0) throw new CryptographicException("Falscher Schlüssel oder beschädigte Daten.");
                  }
                  using (var aes = Aes.Create())
                  {
                        aes.Key = aesKey;
                        aes.IV = data.Skip(SaltSize).Take(IvSize).ToArray();
                        using (var decryptor = aes.CreateDecryptor())
                              return decryptor.TransformFinalBlock(data, SaltSize + IvSize, bodyLength - SaltSize - IvSize);
                  }
            }

            /// <summary>
            /// Verschlüsselt einen Text; das Ergebnis ist Base64.
            /// </summary>
            public static string Encrypt(string text, string key)
            {
                  return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(text ?? ""), key));
            }

            public static string Decrypt(string text, string key)
            {
                  return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(text), key));
            }

            /// <summary>
            /// XOR mit festem Schlüssel: zweimal angewendet ergibt sich wieder der Ausgangstext.
            /// </summary>
            public static string GetXOR(string text)
            {
                  var sb = new StringBuilder(text.Length);
                  for (int i = 0; i < text.Length; i++)
                        sb.Append((char)(text[i] ^ XorKey[i % XorKey.Length]));
                  return sb.ToString();
            }

            private static void deriveKeys(string key, byte[] salt, out byte[] aesKey, out byte[] macKey)
            {
                  using (var kdf = new Rfc2898DeriveBytes(key ?? "", salt, Iterations))
                  {
                        aesKey = kdf.GetBytes(32);
                        macKey = kdf.GetBytes(32);
                  }
            }
      }
}
