using System.Data.SQLite;

namespace ElsaFen.LibInternal.Database.SqLite.V160
{
    /// <summary>
    /// Commands on the device's exported database.
    /// </summary>
    public static class SqlHelper
    {
        /// <summary>
        /// A command that selects every row and column of the table; the caller disposes it.
        /// </summary>
        public static SQLiteCommand GetSimpleSelectCommand(SQLiteConnection connection, string table)
        {
            return new SQLiteCommand($"SELECT * FROM {table}", connection);
        }
    }
}
