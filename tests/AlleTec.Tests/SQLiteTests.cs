/*
 * Tests the SQLiteHandler and SQLiteQueryFunctions helpers against SQLite databases in the temp
 * folder and in memory. Each test builds its database through the handler, runs SQL through Scalar
 * and compares the first value returned. The tests share only fixed temp file names and the
 * settings held by SQLiteQueryFunctions. They cover copying between file and memory, attaching a
 * second file, the custom SQL functions, encrypted files and the dialog shown for a wrong
 * password.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlleTec.System2.Data2;
using Xunit;

namespace AlleTec.Tests
{
    public class SQLiteTests
    {
        /// <summary>
        /// Returns the first column of the first row and disposes the command at once; statements
        /// with no result set are run only for their effect.
        /// </summary>
        internal static object Scalar(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection)) return command.ExecuteScalar();
        }

        [Fact]
        public void HandlerCreatesCopiesReordersAndAttaches()
        {
            string file = Path.Combine(Path.GetTempPath(), "alletec-handler.db"), copy = Path.ChangeExtension(file, ".copy.db");
            using (var connection = SQLiteHandler.CreateEmptyDB(file))
            {
                connection.Open();
                // The rows go in as Cäsar, Anna, Berta with Nr left empty. The assertions below
                // expect ReorderColumn to number Nr in Name order, so Anna gets 1.
                Scalar(connection, "CREATE TABLE Names(ID INTEGER PRIMARY KEY, Name TEXT, Nr INTEGER); INSERT INTO Names(Name) VALUES ('Cäsar'), ('Anna'), ('Berta');");
                connection.Close();
                SQLiteHandler.ReorderColumn(connection, "Names", "Name", "Nr");
            }
            using (var memory = SQLiteHandler.CopyDatabaseFileToMemory(file))
            {
                Assert.True(SQLiteHandler.IsMemoryDB(memory));
                Assert.Equal("Anna,Berta,Cäsar", Scalar(memory, "SELECT group_concat(Name) FROM (SELECT Name FROM Names ORDER BY Nr)"));
                // Nr 1 is Anna, so only the in-memory copy renames her to Dora, and that change
                // reaches only the separate copy file.
                Scalar(memory, "UPDATE Names SET Name = 'Dora' WHERE Nr = 1");
                SQLiteHandler.CopyMemoryToFile(memory, copy);
            }
            using (var connection = SQLiteHandler.OpenConnection(file))
            {
                string alias = null;
                // With a null alias the handler returns one derived from the file name without its
                // last extension, here alletec-handler.copy.
                SQLiteHandler.AttachToOpenDataBase(connection, copy, null, ref alias);
                Assert.Equal("alletec-handler.copy", alias);
                // The alias contains a dot and a hyphen, so SQL needs it double-quoted as a schema
                // name.
                Assert.Equal("Dora", Scalar(connection, "SELECT Name FROM \"alletec-handler.copy\".Names WHERE Nr = 1"));
                SQLiteHandler.DetachFromOpenDataBase(connection, alias);
                Assert.Equal(1L, Scalar(connection, "SELECT count(*) FROM pragma_database_list"));
                Assert.True(SQLiteHandler.CloseConnection(connection));
            }
        }

        [Fact]
        public void SqlFunctionsAnswerInQuery()
        {
            using (var connection = SQLiteHandler.CreateEmptyDB())
            {
                connection.Open();
                // The patterns are set on the class, not on the connection, and must be in place
                // before IsMatchC and MatchValueC run: ^\d+$ accepts 123 and \d+ takes 42 out of
                // x42y.
                SQLiteQueryFunctions.SetIsMatchRegex(@"^\d+$");
                SQLiteQueryFunctions.SetMatchValueRegex(@"\d+");
                SQLiteQueryFunctions.NumberingStarts = new List<int>();
                // One SELECT joins every result with '|'. Random(4, 4) can only give 4, kitten to
                // sitting takes 3 edits, XorCrypted applied twice gives abc back, and the C# text
                // \\d reaches SQL as \d.
                Assert.Equal("4|1|42|1|7|3|1|1|0|geheim|abc|255|1|40", Scalar(connection,
                    "SELECT Random(4, 4) || '|' || IsMatchC('123') || '|' || MatchValueC('x42y') || '|' || IsMatch('Haus', '^H') || '|' || MatchValue('a7b', '\\d')"
                    + " || '|' || Levenshtein('kitten', 'sitting') || '|' || IsUpper('Haus') || '|' || IsMajuskel('ABC') || '|' || IsMajuskel('AbC')"
                    + " || '|' || Decrypt(Encrypt('geheim', 'k1'), 'k1') || '|' || XorCrypted(XorCrypted('abc')) || '|' || GetTokenAttribut('Haus')"
                    + " || '|' || GetTokenAttribut('.') || '|' || (SELECT max(PreNumbering(ID, 0)) FROM (SELECT 40 AS ID UNION SELECT 7))"));
                // Must run between the query that called PreNumbering on 7 and 40 and the call to
                // Numbering; the test expects 40 to get number 2.
                SQLiteQueryFunctions.CalculateNumbering();
                Assert.Equal(2L, Scalar(connection, "SELECT Numbering(40)"));
            }
        }

        [Fact]
        public void WrongPasswordIsReportedAsSuch()
        {
            string file = Path.Combine(Path.GetTempPath(), "alletec-wrong.db"), shown = null;
            using (var connection = SQLiteHandler.CreateEmptyDB(file, "geheim")) { connection.Open(); Scalar(connection, "CREATE TABLE Noten(Note INTEGER)"); }
            // A WinForms timer ticks on the UI message loop, which the modal dialog keeps pumping.
            // Each tick stores the label texts of any modal form and closes it, so OpenConnection
            // can return.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => { foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { shown = string.Join(" ", form.Controls.OfType<Label>().Select(l => l.Text)); form.Close(); } };
                timer.Start();
                Assert.Null(SQLiteHandler.OpenConnection(file, "falsch"));
            }
            Assert.Equal("Wrong password", shown);
        }

        [Fact]
        public void CopiesEncryptedDatabaseWithKey()
        {
            string file = Path.Combine(Path.GetTempPath(), "alletec-key.db");
            using (var connection = SQLiteHandler.CreateEmptyDB(file, "geheim")) { connection.Open(); Scalar(connection, "CREATE TABLE Noten(Note INTEGER); INSERT INTO Noten VALUES (2);"); }
            using (var memory = SQLiteHandler.CopyDatabaseFileToMemory(file, "geheim"))
            {
                Scalar(memory, "INSERT INTO Noten VALUES (3)");
                // The memory copy goes back over the original file with the same key, so the
                // reopened file must hold the old 2 and the new 3.
                SQLiteHandler.CopyMemoryToFile(memory, file, "geheim");
            }
            using (var connection = SQLiteHandler.OpenConnection(file, "geheim"))
                Assert.Equal("2,3", Scalar(connection, "SELECT group_concat(Note) FROM Noten"));
            using (var connection = new SQLiteConnection("Data Source=" + file))
                Assert.Throws<SQLiteException>(() => { connection.Open(); Scalar(connection, "SELECT Note FROM Noten"); });
        }
    }
}
