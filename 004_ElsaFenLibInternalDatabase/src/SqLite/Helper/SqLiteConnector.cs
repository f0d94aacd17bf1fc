/*
 * Builds an unopened SQLite connection whose connection string names the given file as its data
 * source; the caller opens and disposes of it.
 */
using System.Data.SQLite;

namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    public static class SqLiteConnector
    {
        public static SQLiteConnection Connect(string file)
        {
            var sqLiteConnection = new SQLiteConnection
            {
                ConnectionString = new SQLiteConnectionStringBuilder { DataSource = file }.ConnectionString
            };

            return sqLiteConnection;
        }
    }
}
