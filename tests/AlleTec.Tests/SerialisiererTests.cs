/*
 * Round-trips one Sample object through the Serialisierer helpers as compressed, plain, encrypted,
 * XML and JSON files, as a deep copy and as a string, and checks Base64 text. It also unzips
 * archives built by the local Zip helper. Every file lives in the temp folder under an alletec-
 * prefix, and failures are expected as false or null because the error dialog is switched off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace AlleTec.Tests
{
    /// <summary>
    /// Marked Serializable so the binary save and load paths accept it. The list starts
    /// initialised, so the collection initializer in the sample field can add to it.
    /// </summary>
    [Serializable]
    public class Sample
    {
        public string Name { get; set; }
        public List<int> Values { get; set; } = new List<int>();
    }

    public class SerialisiererTests
    {
        static readonly Sample sample = new Sample { Name = "Übung 1", Values = { 3, 1, 4 } };
        static string Temp(string name) => Path.Combine(Path.GetTempPath(), "alletec-" + name);

        /// <summary>
        /// xUnit creates a new instance for each test, so this switches the static dialog flag off
        /// before every test.
        /// </summary>
        public SerialisiererTests() { Serialisierer.ShowErrorDialog = false; }

        [Fact]
        public void SavesAndLoadsCompressedUncompressedAndEncrypted()
        {
            Assert.True(Serialisierer.Save(sample, Temp("zipped.bin")));
            Assert.True(Serialisierer.Save(sample, Temp("crypted.bin"), encrypt: true));
            Assert.True(Serialisierer.SaveUnzipped(sample, Temp("plain.bin")));
            foreach (var loaded in new[] { Serialisierer.Load(Temp("zipped.bin")), Serialisierer.Load(Temp("crypted.bin"), encrypt: true), Serialisierer.LoadUnzipped(Temp("plain.bin")) })
            {
                var copy = Assert.IsType<Sample>(loaded);
                Assert.Equal("Übung 1", copy.Name);
                Assert.Equal(new[] { 3, 1, 4 }, copy.Values);
            }
            // ohne den Schlüssel lädt die verschlüsselte Datei nicht
            Assert.Null(Serialisierer.Load(Temp("crypted.bin")));
            // ein nicht serialisierbares Objekt überschreibt die bestehende Datei nicht
            Assert.False(Serialisierer.Save(new SerialisiererTests(), Temp("zipped.bin")));
            Assert.Equal("Übung 1", ((Sample)Serialisierer.Load(Temp("zipped.bin"))).Name);
        }

        [Fact]
        public void SavesAndLoadsXmlAndJson()
        {
            Assert.True(Serialisierer.SaveXML(sample, Temp("sample.xml")));
            Assert.Contains("<Name>Übung 1</Name>", File.ReadAllText(Temp("sample.xml")));
            Assert.Equal(new[] { 3, 1, 4 }, Serialisierer.LoadXML<Sample>(Temp("sample.xml")).Values);
            string json = Serialisierer.ObjectToJSON(sample);
            // The expected text fixes property order as declared and leaves Ü unescaped.
            Assert.Equal("{\"Name\":\"Übung 1\",\"Values\":[3,1,4]}", json);
            Assert.Equal("Übung 1", ((Sample)Serialisierer.JSONtoObject(json, typeof(Sample))).Name);
        }

        [Fact]
        public void CopiesAndConvertsToStringAndBase64()
        {
            var copy = sample.GetCopy();
            Assert.NotSame(sample, copy);
            Assert.Equal(sample.Values, copy.Values);
            Assert.Equal("Übung 1", ((Sample)sample.ObjectToString().StringToObject()).Name);
            Assert.Equal("w5xidW5n", "Übung".EncodeBase64());
            Assert.Equal("Übung", "w5xidW5n".DecodeBase64());
        }

        static void Zip(string zipFile, string text, string password = null)
        {
            // SharpZipLib treats a null Password as no encryption. Disposing the stream finishes
            // the archive and closes the file.
            using (var zip = new ZipOutputStream(File.Create(zipFile)) { Password = password })
            {
                zip.PutNextEntry(new ZipEntry("text.txt"));
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                zip.Write(bytes, 0, bytes.Length);
            }
        }

        [Fact]
        public void UnzipsFile()
        {
            // Joining 2000 empty strings gives 1999 newlines, and each becomes a full line, so the
            // archive holds 1999 lines with multi-byte characters.
            string text = string.Join("\n", new string[2000]).Replace("\n", "Zeile mit Umlauten äöü\n");
            Zip(Temp("text.zip"), text);
            Assert.True(Serialisierer.Unzipfile(Temp("text.zip"), Temp("text.txt")));
            Assert.Equal(text, File.ReadAllText(Temp("text.txt")));
        }

        [Fact]
        public void WrongZipPasswordIsRefused()
        {
            Zip(Temp("locked.zip"), "geheim", "richtig");
            Assert.False(Serialisierer.Unzipfile(Temp("locked.zip"), Temp("locked.txt"), "falsch"));
            Assert.True(Serialisierer.Unzipfile(Temp("locked.zip"), Temp("locked.txt"), "richtig"));
            Assert.Equal("geheim", File.ReadAllText(Temp("locked.txt")));
        }
    }
}
