using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace AlleTec
{
      /// <summary>
      /// Symmetrische Verschlüsselung (AES-256-CBC mit dem SHA-256 des Schlüssels). Aufbau: IV(16) | Chiffrat.
      /// </summary>
      public static class Cryptor
      {
            private const int IvSize = 16;
            private const string XorKey = "AlleTec";

            public static byte[] Encrypt(byte[] data, string key)
            {
                  using (var aes = Aes.Create())
                  using (var ms = new MemoryStream())
                  {
                        aes.Key = aesKey(key);
                        // Aes.Create supplies a random IV; it is written first so Decrypt can read
                        // it back from the first 16 bytes.
                        ms.Write(aes.IV, 0, IvSize);
                        using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                              cs.Write(data, 0, data.Length);
                        // ToArray runs after the CryptoStream is disposed, which writes the final
                        // padded block; reading earlier would lose it.
                        return ms.ToArray();
                  }
            }

            public static byte[] Decrypt(byte[] data, string key)
            {
                  using (var aes = Aes.Create())
                  {
                        aes.Key = aesKey(key);
                        aes.IV = data.Take(IvSize).ToArray();
                        using (var decryptor = aes.CreateDecryptor())
                              return decryptor.TransformFinalBlock(data, IvSize, data.Length - IvSize);
                  }
            }

            /// <summary>
            /// Verschlüsselt einen Text; das Ergebnis ist Base64.
            /// </summary>
            public static string Encrypt(string text, string key)
            {
                  // Null text is encrypted as empty. Example: 5 bytes give 16 IV bytes plus 16
                  // cipher bytes, 32 in all, which is 44 Base64 characters.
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

            private static byte[] aesKey(string key)
            {
                  // SHA-256 turns any key, null counted as empty, into the 32 bytes AES-256 needs.
                  using (var sha = SHA256.Create()) return sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
            }
      }
}
