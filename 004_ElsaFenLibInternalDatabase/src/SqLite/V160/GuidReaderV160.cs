/*
 * Reads every row of TBL_UUID_ENTRY in ascending ID order and builds two inverse lookups: ID to
 * GUID, which is returned, and GUID to ID, which comes back through the out parameter. The
 * connection is opened first if it isn't already open, and rows with a null UUID or ID are
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace ElsaFen.LibInternal.Database.SqLite.V160
{
    public class GuidReaderV160
    {
        public Dictionary<long, Guid> ReadGuids(SQLiteConnection connection, out Dictionary<Guid, long> guidIds)
        {
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }

            var idGuids = new Dictionary<long, Guid>();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = string.Format("SELECT * FROM {0} ORDER BY {1} ASC", "TBL_UUID_ENTRY", "ID");
                var reader = command.ExecuteReader();
                guidIds = new Dictionary<Guid, long>();
                while (reader.Read())
                {
                    if (reader["UUID"] is DBNull || reader["ID"] is DBNull)
                    {
                        continue;
                    }

                    // Dictionary.Add throws ArgumentException on a repeated ID here, or on a
                    // repeated UUID below, and that aborts the whole read.
                    idGuids.Add((long)reader["ID"], new Guid((string)reader["UUID"]));

                    //Der Key darf nicht doppelt vorhanden sein!
                    guidIds.Add(new Guid((string)reader["UUID"]), (long)reader["ID"]);
                }
            }

            return idGuids;
        }
    }
}
