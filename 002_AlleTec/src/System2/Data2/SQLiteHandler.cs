/*
 * Creates, opens, copies and closes System.Data.SQLite connections, most of them built from a data
 * source followed by a shared option string and, when a key is given, a password. In-memory
 * databases get special care throughout: their content lives only while their connection is open,
 * so the closing helpers leave them open, ChangePassword refuses them, and copies to and from
 * files go through backup or serialization. Further helpers renumber a table column in sort order
 * and attach or detach other database files under an alias. Most methods catch errors, show them
 * through ShowMessage and return null or false.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AlleTec.System2.Data2
{
    /// <summary>
    /// Zentrale Klasse um SQLite-Datenbanken zu verwalten
    /// </summary>
    public static class SQLiteHandler
    {
        #region Properties 

        /// <summary>
        /// Appended directly after the data source, hence the leading separator; it enforces
        /// foreign keys, turns the rollback journal off and stores text as UTF-8. Example: dbFile
        /// "a.db" with key "k" gives "Data Source=a.db; Version=3; Foreign Keys=True; ...;
        /// Password=k".
        /// </summary>
        private static string defaultConnectionString { get; set; } = "; Version=3; Foreign Keys=True; Journal Mode=Off; UTF8Encoding=True; Compress=False";
        /// <summary>
        /// Substituted by SetPassword when no password is passed.
        /// </summary>
        public const string MasterKey = "<MASTER_KEY>";

        #endregion Properties 

        /// <summary>
        /// Calling Register forces the static constructor of SQLiteQueryFunctions to run, so the
        /// custom SQL functions are in place before any connection from this class is created.
        /// </summary>
        static SQLiteHandler() { SQLiteQueryFunctions.Register(); }

        #region Methods 

        /// <summary>
        /// erzeuge eine leere Datenbank.
        /// Wenn dbFile der leere String oder null ist, wird eine in-Memory-DB erzeugt.
        /// </summary>
        /// <param name="dbFile">Dateipad für die SQlite-Datenbank oder der leere String für eine in-Memory-DB</param>
        /// <param name="key">Schlüssel bzw Password für die DB</param>
        public static SQLiteConnection CreateEmptyDB(string dbFile = null, string key = null)
        {
            string thisConnectionString = defaultConnectionString;

            // The password option is added before the in-memory branch, so a memory database gets
            // it too.
            if (key != null)                                    {      thisConnectionString += "; Password=" + key;                         }
            // A null, empty or whitespace dbFile gives an in-memory database; like the file
            // connection below, it is returned unopened.
            if (string.IsNullOrWhiteSpace(dbFile))              {      return new SQLiteConnection("Data Source=:memory:" + thisConnectionString);    }

            try
            {
                // Deleting an existing file makes the later Open start a new empty database
                // instead of reusing old content; a locked file makes Delete throw, which leads to
                // the catch and a null result.
                if (File.Exists(dbFile))
                    File.Delete(dbFile);

                return new SQLiteConnection("Data Source=" + dbFile + thisConnectionString);
            }
            catch (Exception errI)
            {
                ShowMessage.Error(errI, MethodBase.GetCurrentMethod());
                return null;
            }
        }

        public static SQLiteConnection OpenConnection(string dbFile, string password = null)
        {
            // An empty path returns null without a message, unlike the failures handled in the
            // catch.
            if (string.IsNullOrWhiteSpace(dbFile))
                return null;

            try
            {
                string thisConnectionString = defaultConnectionString;
                if (password != null) thisConnectionString = thisConnectionString + "; Password=" + password;

                SQLiteConnection connection = new SQLiteConnection("Data Source=" + dbFile + thisConnectionString);

                // OpenAndReturn opens the connection and hands the same object back, so the caller
                // gets it already open or, on failure, null.
                return connection.OpenAndReturn();
            }
            catch (Exception errI)
            {
                // "file is not a database" (SQLITE_NOTADB) is reported as a wrong password; any
                // other failure shows the full error, and the caller gets null.
                if ((errI as SQLiteException)?.ResultCode == SQLiteErrorCode.NotADb)
                    ShowMessage.Warning("Wrong password");
                else
                    ShowMessage.Error(errI, MethodBase.GetCurrentMethod());

                return null;
            }
        }

        public static SQLiteConnection OpenConnection(SQLiteConnection connection)
        {
            try
            {
                // Errors while opening are swallowed, so the returned connection may still be
                // closed; callers should check State.
                if (connection.State != ConnectionState.Open)
                    connection.Open();
            }
            catch (Exception)
            { }

            return connection;
        }

        public static void SetPassword(string dbFile, string password = null)
        {
            try
            {
                SQLiteConnection connection = new SQLiteConnection("Version=3; Data Source=" + dbFile);
                SetPassword(connection, password);
            }
            catch (Exception errI)
            {
                ShowMessage.Error(errI, MethodBase.GetCurrentMethod());
            }
        }

        public static void SetPassword(SQLiteConnection connection, string password = null)
        {
            try
            {
                // The prior state decides whether the connection is closed again at the end.
                var oldState = connection.State;

                password = (password == null) ? MasterKey : password;

                if (oldState != ConnectionState.Open) connection.Open();

                MessageBox.Show("SetPassword not implemented");

                // A memory database is left open, because closing it discards its content.
                if (oldState != ConnectionState.Open && !IsMemoryDB(connection))
                {
                    connection.Close();
                }
            }
            catch (Exception errI)
            {
                ShowMessage.Error(errI, MethodBase.GetCurrentMethod());
            }
        }

        public static void ChangePassword(string dbFile, string currentPassword, string newPassword)
        {
            try
            {
                SQLiteConnection connection = new SQLiteConnection("Version=3; Data Source = " + dbFile);
                ChangePassword(connection, currentPassword, newPassword);
            }
            catch (Exception errI)
            {
                ShowMessage.Error(errI, MethodBase.GetCurrentMethod());
            }
        }

        public static void ChangePassword(SQLiteConnection connection, string currentPassword, string newPassword)
        {
            try
            {
                // Changing the key needs the connection closed, and a closed memory database loses
                // its content, so such connections are turned away first.
                if (IsMemoryDB(connection))
                {
                    ShowMessage.Information("In einer Memory-DB kann das Passwort nicht geändert werden, da diese hierzu geschlossen werden muss.");
                    return;
                }

                System.Data.ConnectionState oldState = connection.State;

                if (oldState == ConnectionState.Open)
                {
                    connection.Close();
                }

                MessageBox.Show("Changepasswort not implemented");

                if (oldState != ConnectionState.Open && !IsMemoryDB(connection))
                {
                    connection.Close();
                }
            }
            catch (Exception errI)
            {
                if (errI.HResult == -2147467259)
                    ShowMessage.Warning("The current password is wrong!");
                else
                    ShowMessage.Error(errI, MethodBase.GetCurrentMethod());
            }

        }

        public static void CopyMemoryToFile(SQLiteConnection memoryDB, string dbFile, string key = null)
        {
            string thisConnectionString = defaultConnectionString;
            if (key != null) thisConnectionString += "; Password=" + key;

            SQLiteConnection fileDB = new SQLiteConnection("Data Source=" + dbFile + thisConnectionString);

            // Disposing fileDB at the end of the block closes the file connection; memoryDB is
            // left open.
            using (fileDB)
            {
                fileDB.Open();
                // SQLite3MC copies only between databases encrypted alike and never encrypts a
                // memory database: the file is made plain for the copy and encrypted afterwards.
                if (key != null) fileDB.ChangePassword((string)null);
                // A page count of -1 copies every page in one step; memoryDB must already be open.
                memoryDB.BackupDatabase(fileDB, "main", "main", -1, null, 0);
                if (key != null) fileDB.ChangePassword(key);
            }
        }

        public static SQLiteConnection CopyDatabaseFileToMemory(string dbFile, string key = null)
        {
            string thisConnectionString = defaultConnectionString;

            if (key != null) thisConnectionString += "; Password=" + key;

            using (SQLiteConnection fileDB = new SQLiteConnection("Data Source=" + dbFile + thisConnectionString))
            {
                // A memory database takes no key (SQLite3MC), and a backup from an encrypted file
                // is refused: the decrypted pages are handed over by Serialize instead.
                SQLiteConnection memoryDB = new SQLiteConnection("Data Source=:memory:" + defaultConnectionString);

                fileDB.Open();
                memoryDB.Open();

                memoryDB.Deserialize("main", fileDB.Serialize("main"), false);

                // The memory connection stays open after fileDB is disposed; the caller owns it,
                // and closing it discards the copied data.
                return memoryDB;
            }
        }

        public static bool IsMemoryDB(SQLiteConnection connection)
        {
            // Decides by the connection string text alone, ignoring case, so any connection
            // created with Data Source=:memory: counts.
            return Regex.IsMatch(connection.ConnectionString, ":memory:", RegexOptions.IgnoreCase);
        }

        public static bool CloseConnection(SQLiteConnection connection)
        {
            try
            {
                // Returns true only when an open file connection was actually closed; already
                // closed connections and memory databases give false.
                if (connection.State == ConnectionState.Open && !IsMemoryDB(connection))
                {
                    connection.Close();

                    return true;
                }

                return false;
            }
            catch (Exception errI)
            {
                ShowMessage.Error(errI);

                return false;
            }
        }

        /// <summary>
        /// Renumber Column in Database
        /// </summary>
        /// <param name="connection">Connection to DataBase</param>
        /// <param name="table">Table in Database</param>
        /// <param name="sortedColumn">Column, which defines sorting order</param>
        /// <param name="renumberedColumn">Column, to renumber</param>
        public static void ReorderColumn(SQLiteConnection connection, string table, string sortedColumn, string renumberedColumn)
        {
            // The original state decides at the end whether to close the connection again.
            ConnectionState oldState = connection.State;

            // A closed file database is opened here; a closed memory database returns without
            // work, since opening it would give a new empty database.
            if (connection.State != ConnectionState.Open && !IsMemoryDB(connection))
            {
                connection.Open();
            }
            else if (connection.State != ConnectionState.Open && IsMemoryDB(connection))
            {
                return;
            }

            try
            {
                using (SQLiteTransaction sqlTransaction = connection.BeginTransaction())
                {
                    // The whole table is loaded in sortedColumn order, so the numbers follow that
                    // order.
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT * FROM " + table + " ORDER BY " + sortedColumn, connection);

                    DataSet ds = new DataSet();
                    adapter.Fill(ds);

                    // neu schreiben
                    int nr = 0;
                    // Example: three rows whose sortedColumn values are C, A, B are read as A, B,
                    // C and get renumbered 1, 2, 3.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        nr++;
                        row[renumberedColumn] = nr;
                    }

                    //update
                    SQLiteCommandBuilder cb = new SQLiteCommandBuilder(adapter);
                    cb.GetUpdateCommand();
                    // The command builder derives the UPDATE statement from the SELECT on the same
                    // adapter.
                    adapter.UpdateCommand = cb.GetUpdateCommand();

                    adapter.Update(ds);
                    // Committing only after all updates keeps a failing update from leaving the
                    // column half renumbered, as the disposed transaction rolls back.
                    sqlTransaction.Commit();
                }

                if (oldState != ConnectionState.Open)
                {
                    connection.Close();
                }
            }
            catch (Exception errI)
            {
                ShowMessage.Error(errI);
            }
        }

        public static void AttachToOpenDataBase(SQLiteConnection openConnection, string dbFile, string key, ref string alias)
        {
            // A blank key adds no KEY clause; otherwise single quotes are doubled to stay inside
            // the SQL literal, e.g. a'b becomes 'a''b'.
            key = (string.IsNullOrWhiteSpace(key)) ? "" : " KEY '" + key.Replace("'", "''") + "'";

            try
            {
                // A blank alias falls back to the file name without extension, e.g. data\orders.db
                // gives orders; the ref parameter hands the chosen alias back even if the attach
                // then fails.
                alias = (string.IsNullOrWhiteSpace(alias)) ? Path.GetFileNameWithoutExtension(dbFile) : alias;

                using (SQLiteCommand command = new SQLiteCommand(openConnection))
                {
                    // The path goes into a single-quoted string literal and the alias into a
                    // double-quoted identifier, each with its own quote character doubled.
                    command.CommandText = "ATTACH DATABASE '"+ (dbFile ?? "").Replace("'", "''") + "' AS \"" + (alias ?? "").Replace("\"", "\"\"") + "\"" + key + ";";
                    command.ExecuteNonQuery();
                }
            }
            catch( Exception errI)
            {
                ShowMessage.Error(errI);
            }

        }

        public static void DetachFromOpenDataBase(SQLiteConnection connection, string alias)
        {
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    // The alias is quoted as in AttachToOpenDataBase, so an alias returned from
                    // there detaches the same database.
                    command.CommandText = "DETACH DATABASE \"" + (alias ?? "").Replace("\"", "\"\"") + "\";";
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception errI)
            {
                ShowMessage.Error(errI);
            }
        }
    }
    #endregion Methods 
}
