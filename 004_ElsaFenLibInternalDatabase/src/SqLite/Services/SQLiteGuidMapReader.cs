/*
 * Reads a SQLite database's Guid-to-id map by taking the given connection's file name and passing
 * it to SqliteHelper.
 */
using System.Collections.Generic;
using System.Data;
using ElsaFen.LibInternal.Database.SqLite.Helper;

namespace ElsaFen.LibInternal.Database.SqLite.Services
{
    /// <inheritdoc />
    public class SQLiteGuidMapReader : ISQLiteGuidMapReader
    {
        /// <inheritdoc />
        public List<System.Tuple<System.Guid, long>> ReadGuidMap(IDbConnection connection)
        {
            // The connection must be a SQLiteConnection; any other IDbConnection makes this cast
            // throw InvalidCastException.
            return new SqliteHelper().ReadGuidMap(((System.Data.SQLite.SQLiteConnection)connection).FileName);
        }
    }
}
