using System;
using System.Data.Common;

namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    /// <summary>
    /// Gives the templates whose ids have lost their Guid a new one.
    /// </summary>
    public static class SQLiteTemplateRemapper
    {
        /// <summary>
        /// Adds a new Guid to tbl_id_guid for each template id that has none; false on an error.
        /// </summary>
        public static bool RepairTemplateUuids(string fileName)
        {
            var ids = SQLiteTemplateHelper.GetPossibleInvalidTemplateIds(fileName);
            if (ids == null)
            {
                return false;
            }

            try
            {
                using (var connection = SqliteConnector.Connect(fileName))
                {
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "INSERT INTO tbl_id_guid (Id, Guid) VALUES (@id, @guid)";
                        foreach (var id in ids)
                        {
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@id", id);
                            command.Parameters.AddWithValue("@guid", Guid.NewGuid().ToString());
                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                }

                return true;
            }
            catch (DbException)
            {
                return false;
            }
        }
    }
}
