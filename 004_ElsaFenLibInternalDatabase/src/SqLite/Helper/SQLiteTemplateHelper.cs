using System.Collections.Generic;
using System.Data;

namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    /// <summary>
    /// Finds the templates of a database whose ids have lost their Guid.
    /// </summary>
    public static class SQLiteTemplateHelper
    {
        /// <summary>
        /// The ids of the templates that have no entry in tbl_id_guid; null when the file can't be
        /// read.
        /// </summary>
        public static long[] GetPossibleInvalidTemplateIds(string fileName)
        {
            try
            {
                var ids = new List<long>();
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    connection.Open();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "SELECT t.CurrentUuid FROM tbl_template t WHERE NOT EXISTS (SELECT * FROM tbl_id_guid idg WHERE idg.Id = t.CurrentUuid)";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                ids.Add(reader.GetInt64(0));
                            }
                        }
                    }
                }

                return ids.ToArray();
            }
            catch (System.Data.Common.DbException)
            {
                return null;
            }
        }
    }
}
