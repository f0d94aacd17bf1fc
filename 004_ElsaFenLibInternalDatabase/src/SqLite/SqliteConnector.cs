using System.Data.SQLite;
using System.Data.Common;

namespace ElsaFen.LibInternal.Database.SqLite
{
    /// <summary>
    /// Creates connections to SQLite database files. 
    /// </summary>
    public static class SqliteConnector
    {
        /// <summary>
        /// Creates a connection object for the given database file without opening it.
        /// </summary>
        /// <param name="file">the path to the file</param>
        /// <returns>a sqlite connection object</returns>
        public static SQLiteConnection Connect(string file)
        {
            // The builder formats the connection string, so paths containing semicolons or quotes
            // are escaped correctly.
            var csb = new SQLiteConnectionStringBuilder
            {
                DataSource = file
            };
            var con = new SQLiteConnection
            {
                ConnectionString = csb.ConnectionString
            };

            // The connection is returned unopened. The caller must open and dispose it.
            return con;
        }
    }
}
