/*
 * Creates a temp file, deletes it with FileSystem.DeleteFile and checks that IsValidFileName
 * accepts its path both before and after deletion, but rejects a path inside a folder that does
 * not exist.
 */
using System.IO;
using AlleTec.System2.IO2;
using Xunit;

namespace AlleTec.Tests
{
    public class FileSystemTests
    {
        [Fact]
        public void ChecksNamesAndDeletesFiles()
        {
            string file = Path.Combine(Path.GetTempPath(), "alletec-delete.txt");
            File.WriteAllText(file, "x");
            Assert.True(FileSystem.IsValidFileName(file));
            Assert.True(FileSystem.DeleteFile(file));
            Assert.False(File.Exists(file));
            Assert.True(FileSystem.IsValidFileName(file));
            Assert.False(FileSystem.IsValidFileName(Path.Combine(Path.GetTempPath(), "gibt-es-nicht", "a.txt")));
        }
    }
}
