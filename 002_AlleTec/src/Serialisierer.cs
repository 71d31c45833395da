/*
 * Converts objects to and from byte arrays, files, Base64 strings, XML and JSON, extracts a zip
 * entry to a text file, and Base64-encodes text. In the compressed file path, Save sends
 * BinaryFormatter output through GZip in ObjektToBytesZipped, may encrypt it with Cryptor and
 * Sesam, and writes it. Load then reads the bytes with StreamToByte, may decrypt them with the
 * same key, and decompresses and deserializes them in BytesToObjectZipped. Most methods catch
 * every exception, report it through ShowMessage.Error when the shared ShowErrorDialog flag is
 * set, and return null, false or default instead of throwing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using AlleTec.Extensions;

namespace AlleTec
{
      public static class Serialisierer
      {
            /// <summary>
            /// Gzip level that ObjektToBytesZipped applies to each compressed save. It defaults to
            /// 5 and goes through the GetMinimum(9) and GetMaximum(1) extension calls before being
            /// passed to SetLevel. Because it is static, changing it affects every later save in
            /// the process.
            /// </summary>
            public static int CompressLevel { get; set; } = 5;
            /// <summary>
            /// When true, each caught exception opens a modal error dialog whose text begins with
            /// the module and method name. When false, the exception is swallowed and only the
            /// fallback return value shows that the call failed. The flag is a public static field,
            /// so one setting applies to all callers.
            /// </summary>
            public static bool ShowErrorDialog = true;
            /// <summary>
            /// Key handed to Cryptor.Encrypt in Save and to Cryptor.Decrypt in Load. A file written
            /// with encrypt set to true can be read back only while this value is unchanged.
            /// </summary>
            static string Sesam { get; set; } = "<ENCRYPTION_KEY_PLACEHOLDER>";

            /// <summary>
            /// Liest einen Stream in einen Byte-Array
            /// </summary>
            private static byte[] StreamToByte(Stream stream)
            {
                  try
                  {
                        using (var mem = new MemoryStream())
                        {
                              // Copies the stream in chunks until Read returns 0 (end of stream),
                              // appending only the bytes actually read. For example, if a
                              // 10000-byte source fills each request, the reads return 4097, 4097,
                              // 1806 and then 0.
                              var buffer = new byte[4097];

                              while (true)
                              {
                                    var read = stream.Read(buffer, 0, buffer.Length);
                                    if (read <= 0)
                                    {
                                          buffer = null;
                                          break;
                                    }
                                    mem.Write(buffer, 0, read);
                              }
                              // An empty stream yields an empty array. The result is null only
                              // when reading throws.
                              return mem.ToArray();
                        }
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return null;
            }

            /// <summary>
            /// verpackt ein Objekt in einen Byte-Array
            /// </summary>
            /// <param name="obj"></param>
            private static byte[] ObjektToBytesZipped(object obj)
            {
                  try
                  {
                        // memStrObjekt receives the raw BinaryFormatter output, and memStreamN
                        // collects the gzip bytes that gZStream writes into it.
                        using (MemoryStream memStrObjekt = new MemoryStream())
                        using (MemoryStream memStreamN = new MemoryStream())
                        using (GZipOutputStream gZStream = new GZipOutputStream(memStreamN))
                        {
                              gZStream.SetLevel(CompressLevel.GetMinimum(9).GetMaximum(1));
                              BinaryFormatter _binFormatter = new BinaryFormatter();

                              _binFormatter.Serialize(memStrObjekt, obj);
                              // The whole serialized payload is compressed in a single write.
                              gZStream.Write(memStrObjekt.ToArray(), 0, memStrObjekt.ToArray().Length);
                              // Close must come before memStreamN is read, because it flushes the
                              // remaining compressed data and writes the gzip trailer.
                              // MemoryStream.ToArray still works after the stream has been closed.
                              gZStream.Close();

                              return memStreamN.ToArray();
                        }
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return null;
            }

            /// <summary>
            /// erzeugt aus einem gepackten Byte-Array ein Objekt
            /// </summary>
            /// <param name="buffer"></param>
            private static object BytesToObjectZipped(byte[] buffer)
            {
                  try
                  {
                        // A null buffer throws at buffer.Length, which lands in the catch, so the
                        // method returns null.
                        using (MemoryStream memStreamN = new MemoryStream(buffer, 0, buffer.Length))
                        using (MemoryStream memStrObjekt = new MemoryStream())
                        {
                              // Decompresses in 4096-byte chunks until Read returns 0, so payloads
                              // of any length are collected in full before deserializing.
                              GZipInputStream gzIn = new GZipInputStream(memStreamN);
                              byte[] buf = new byte[4096];
                              int i = gzIn.Read(buf, 0, buf.Length);
                              while (i > 0)
                              {
                                    memStrObjekt.Write(buf, 0, i);
                                    i = gzIn.Read(buf, 0, buf.Length);
                              }

                              using (MemoryStream memStr = new MemoryStream())
                              {
                                    byte[] z = memStrObjekt.ToArray();
                                    memStr.Write(z, 0, z.Length);
                                    // Rewinds to the start, because Write leaves the position at
                                    // the end and Deserialize would otherwise find no data.
                                    memStr.Seek(0, SeekOrigin.Begin);
                                    BinaryFormatter _binFormatter = new BinaryFormatter();
                                    return _binFormatter.Deserialize(memStr);
                              }
                        }
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return null;
            }

            /// <summary>
            /// Objekt in ein Byte-Array verpacken
            /// </summary>
            /// <param name="obj"></param>
            public static byte[] ObjektToBytes(object obj)
            {
                  try
                  {
                        // Uncompressed counterpart of ObjektToBytesZipped. Its output has no gzip
                        // header, so it must be read with BytesToObject and not
                        // BytesToObjectZipped.
                        var _binFormatter = new BinaryFormatter();
                        using (MemoryStream memStream = new MemoryStream())
                        {
                              _binFormatter.Serialize(memStream, obj);
                              return memStream.ToArray();
                        }
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return null;
            }

            /// <summary>
            /// entpackt ein Byte-Array in ein Objekt
            /// </summary>
            /// <param name="buffer"></param>
            public static object BytesToObject(byte[] buffer)
            {
                  try
                  {
                        using (var memStream = new MemoryStream())
                        {
                              BinaryFormatter bf = new BinaryFormatter();
                              // The buffer is written in and then the stream is rewound to 0, so
                              // the formatter reads from the first byte.
                              memStream.Write(buffer, 0, buffer.Length);
                              memStream.Seek(0, SeekOrigin.Begin);
                              // With this binder, each type named in the stream is resolved
                              // against the main assembly instead of the assembly recorded in the
                              // data.
                              bf.Binder = new Binder();
                              return bf.Deserialize(memStream);
                        }
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return null;
            }

            /// <summary>
            /// BindToType discards the assembly name stored in the serialized data and looks the
            /// type name up in MyGlobals.MainAssembly instead. For example, typeName "AlleTec.Foo"
            /// recorded with any assembly becomes "AlleTec.Foo, " followed by the main assembly's
            /// full name. Data therefore resolves only if a type with that full name exists in the
            /// main assembly. Type.GetType returns null when the lookup fails.
            /// </summary>
            class Binder : SerializationBinder
            {
                  public override Type BindToType(string assemblyName, string typeName)
                  {
                        string sharedAssemblyName = MyGlobals.MainAssembly.FullName;
                        assemblyName = sharedAssemblyName;
                        Type typeToDeserialize = null;
                        typeToDeserialize = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                        return typeToDeserialize;
                  }
            }


            /// <summary>
            /// speichert T in die Datei "fileName" ab. Evtl. bestehende Datei wird überschrieben!
            /// </summary>
            /// <typeparam name="T"></typeparam>
            /// <param name="obj"></param>
            /// <param name="fileName"></param>
            /// <param name="encrypt"></param>
            /// <returns></returns>
            public static bool Save<T>(T obj, string fileName, bool encrypt = false)
            {
                  try
                  {
                        // If serialization fails, the method returns false before the target file
                        // is touched, so an existing file is kept.
                        byte[] bytes = ObjektToBytesZipped(obj);
                        if (bytes == null)
                              return false;

                        // Encryption runs after compression, so Load has to decrypt before it
                        // decompresses.
                        if (encrypt)
                              bytes = Cryptor.Encrypt(bytes, Sesam);

                        // The old file is deleted first because FileMode.OpenOrCreate does not
                        // truncate. Without the delete, a shorter new payload would leave trailing
                        // bytes from the old file and break decompression.
                        if (File.Exists(fileName))
                              File.Delete(fileName);

                        using (FileStream dstStream = new FileStream(fileName, FileMode.OpenOrCreate))
                        {
                              dstStream.Write(bytes, 0, bytes.Length);
                              dstStream.Close();
                        }
                        return true;
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return false;
            }

            /// <summary>
            /// lädt ein Objekt aus der Datei "fileName"
            /// </summary>
            /// <param name="fileName"></param>
            /// <param name="encrypt"></param>
            /// <returns></returns>
            public static object Load(string fileName, bool encrypt = false)
            {
                  try
                  {
                        using (FileStream srcStream = new FileStream(fileName, FileMode.OpenOrCreate))
                        {
                              // The whole file is read into memory before it is decrypted and
                              // decoded.
                              byte[] bytes = StreamToByte(srcStream);

                              // The encrypt flag must match the one used in Save. Otherwise,
                              // ciphertext reaches the gzip reader, or plain gzip bytes reach
                              // Cryptor.Decrypt.
                              if (encrypt)
                                    bytes = Cryptor.Decrypt(bytes, Sesam);

                              return BytesToObjectZipped(bytes);
                        }
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return null;
            }

            /// <summary>
            /// speichert T in die Datei "fileName" ab.
            /// </summary>
            /// <typeparam name="T"></typeparam>
            /// <param name="obj"></param>
            /// <param name="fileName"></param>
            public static bool SaveUnzipped<T>(T obj, string fileName)
            {
                  try
                  {
                        // Writes plain BinaryFormatter output with no gzip and no encryption, so
                        // it pairs only with LoadUnzipped.
                        using (Stream stream = new FileStream(fileName, FileMode.OpenOrCreate))
                        {
                              BinaryFormatter bformatter = new BinaryFormatter();
                              bformatter.Serialize(stream, obj);
                        }
                        return true;
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return false;
            }

            /// <summary>
            /// lädt ein Objekt aus der Datei "fileName". Bei einem Fehler wird false zurückgegeben
            /// </summary>
            /// <param name="fileName"></param>
            /// <returns></returns>
            public static object LoadUnzipped(string fileName)
            {
                  try
                  {
                        using (Stream stream = new FileStream(fileName, FileMode.Open))
                        {
                              BinaryFormatter bformatter = new BinaryFormatter();
                              // Expects an uncompressed BinaryFormatter stream, as SaveUnzipped
                              // writes it. A file written by Save is gzip data and cannot be read
                              // here.
                              return bformatter.Deserialize(stream);
                        }
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  // The failure result is a boxed false rather than null, so callers must test for
                  // a bool before casting.
                  return false;
            }

            /// <summary>
            /// erzeugt einen Clon der Quelle
            /// </summary>
            /// <typeparam name="T"></typeparam>
            /// <param name="obj"></param>
            public static T GetCopy<T>(this T obj)
            {
                  // Makes a deep copy by round-tripping the whole object graph through
                  // BinaryFormatter in memory. Every object in the graph must be serializable. On
                  // failure the result is default(T), which is null for reference types.
                  try
                  {
                        using (MemoryStream stream = new MemoryStream())
                        {
                              BinaryFormatter bformatter = new BinaryFormatter();
                              bformatter.Serialize(stream, obj);
                              // Rewinds to 0 so Deserialize reads the bytes that were just
                              // written.
                              stream.Position = 0;
                              return (T)bformatter.Deserialize(stream);
                        }
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return default(T);
            }

            /// <summary>
            /// erstellt eine Base64-Code aus einem Object
            /// </summary>
            public static string ObjectToString(this object obj)
            {

                  try
                  {
                        // Raw BinaryFormatter bytes are encoded as Base64 with no compression.
                        // StringToObject reverses this.
                        var memStr = new MemoryStream();
                        var binFormatter = new BinaryFormatter();
                        binFormatter.Serialize(memStr, obj);
                        var buffer = memStr.ToArray();
                        return Convert.ToBase64String(buffer);
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return null;
            }

            /// <summary>
            /// erstellt aus einem Base64-Code ein Object
            /// </summary>
            public static object StringToObject(this string base64)
            {
                  // A null or empty string returns null without a dialog. Invalid Base64 throws in
                  // FromBase64String, is caught, and also returns null.
                  if (string.IsNullOrEmpty(base64)) return null;
                  try
                  {
                        var binFormatter = new BinaryFormatter();
                        byte[] b = Convert.FromBase64String(base64);
                        var ms = new MemoryStream(b);
                        return binFormatter.Deserialize(ms);
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return null;
            }

            /// <summary>
            /// entpackt eine Zip-Datei. Gelingt die Operation, wird true zurückgegeben
            /// </summary>
            /// <param name="zippedFile"></param>
            /// <param name="unzippedFile"></param>
            /// <param name="password"></param>
            public static bool Unzipfile(string zippedFile, string unzippedFile, string password = null)
            {
                  try
                  {
                        // Only the first entry returned by GetNextEntry is extracted. Its declared
                        // Size plus one sets the buffer length, and a single Read fills it. The
                        // bytes are decoded with Encoding.Default and written out as text.
                        using (var s = new ZipInputStream(File.OpenRead(zippedFile)))
                        {
                              var buffer = new byte[s.GetNextEntry().Size + 1];
                              // With append set to false, any existing unzippedFile is replaced.
                              using (StreamWriter sw = new StreamWriter(unzippedFile, false, Encoding.Default))
                              {
                                    if (!string.IsNullOrWhiteSpace(password))
                                          s.Password = password;
                                    var streamSize = s.Read(buffer, 0, buffer.Length);
                                    sw.Write(Encoding.Default.GetString(buffer, 0, streamSize));
                                    sw.Close();
                              }
                        }
                        return true;
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return false;
            }

            /// <summary>
            /// speichert T in die Datei "file" ab. Evtl. bestehende Datei wird überschrieben!
            /// </summary>
            /// <typeparam name="T"></typeparam>
            /// <param name="obj"></param>
            /// <param name="file"></param>
            public static bool SaveXML<T>(T obj, string file)
            {
                  try
                  {
                        // Serializes into memory as indented UTF-8 XML, turns the bytes into a
                        // string, and then writes that string to the file, replacing any existing
                        // content.
                        var serializer = new XmlSerializer(typeof (T));
                        var memoryStream = new MemoryStream();
                        var xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8) {Formatting = Formatting.Indented};
                        serializer.Serialize(xmlTextWriter, obj);
                        var xmlStr = Encoding.UTF8.GetString(memoryStream.ToArray());
                        File.WriteAllText(file, xmlStr);
                        return true;
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return false;
            }

            /// <summary>
            /// lädt T aus der Datei "File". Bei einem Fehler wird der Standardwert von T zurückgegeben
            /// </summary>
            /// <typeparam name="T"></typeparam>
            /// <param name="File"></param>
            /// <returns></returns>
            public static T LoadXML<T>(string File) where T : new()
            {
                  try
                  {
                        // A missing file, an unreadable file or XML that does not match T all end
                        // in the catch and return default(T).
                        var xmlStr = System.IO.File.ReadAllText(File);
                        var results = new T();
                        var serializer = new XmlSerializer(typeof (T));
                        var reader = new StringReader(xmlStr);
                        results = (T) serializer.Deserialize(reader);
                        return results;
                  }
                  catch (Exception ex)
                  {
                        if (ShowErrorDialog)
                              ShowMessage.Error(ex, MethodBase.GetCurrentMethod());
                  }
                  return default(T);
            }

            /// <summary>
            /// kodiert einen Text in eine Base64-Zeichenkette
            /// </summary>
            /// <param name="text">der zu kodierende Text</param>
            /// <param name="encoding">Codierung</param>
            /// <returns></returns>
            public static string EncodeBase64(this string text, Encoding encoding = null)
            {
                  // Null, empty or whitespace-only text returns an empty string. For example, "Hi"
                  // in UTF-8 is the bytes 0x48 0x69, which encode to "SGk=".
                  if (string.IsNullOrWhiteSpace(text))
                        return string.Empty;

                  encoding = encoding ?? Encoding.UTF8;
                  byte[] bytes = encoding.GetBytes(text);

                  return Convert.ToBase64String(bytes);
            }

            /// <summary>
            /// dekodiert einen Base64-String in einen Text
            /// </summary>
            /// <param name="text">der zu dekodierende Base64-Text</param>
            /// <param name="encoding">Codierung</param>
            /// <returns></returns>
            public static string DecodeBase64(this string text, Encoding encoding = null)
            {
                  // Whitespace-only or null input is returned unchanged, unlike EncodeBase64,
                  // which returns an empty string for it. For example, "SGk=" decodes to "Hi" with
                  // the default UTF-8.
                  if (string.IsNullOrWhiteSpace(text))
                        return text;

                  encoding = encoding ?? Encoding.UTF8;

                  try
                  {
                        byte[] bytes = Convert.FromBase64String(text);
                        return encoding.GetString(bytes);
                  }
                  catch (Exception)
                  {
                        // Malformed Base64 gives an empty string silently, without the error
                        // dialog.
                        return String.Empty;
                  }
            }

            /// <summary>
            /// Unlike the other methods, the two JSON helpers do not catch exceptions, so
            /// Newtonsoft.Json errors reach the caller.
            /// </summary>
            public static string ObjectToJSON(object obj)
            {
                  return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
            }

            public static object JSONtoObject(string json, Type type)
            {
                  // Returns object typed as the given Type, and the caller must cast the result.
                  return Newtonsoft.Json.JsonConvert.DeserializeObject(json, type);
            }
      }
}
