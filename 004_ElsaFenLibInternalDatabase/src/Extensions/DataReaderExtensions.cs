using System.Data;
using System.Data.SQLite;

namespace ElsaFen.LibInternal.Database.Extensions
{
    /// <summary>
    /// Class for extending the SQLiteDataReader Properties
    /// </summary>
    public static class DataReaderExtensions
    {
        /// <summary>
        /// Static and shared by all readers: ReadRows must be called on a reader before HasColumn,
        /// and a later ReadRows for another reader replaces the schema for everyone.
        /// </summary>
        private static DataRowCollection dataRowCollection;

        /// <summary>
        /// Method for reading out all rows of the database
        /// </summary>
        /// <param name="reader"></param>
        public static void ReadRows(this SQLiteDataReader reader)
        {
            // When the reader has no schema table the collection becomes null and HasColumn then
            // returns false for every name.
            dataRowCollection = reader.GetSchemaTable()?.Rows;
        }

        /// <summary>
        /// Checks if there is any column with the passed name in the database
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static bool HasColumn(this SQLiteDataReader reader, string columnName)
        {
            if (dataRowCollection == null)
            {
                return false;
            }
            foreach (var t in dataRowCollection)
            {
                // The comparison is ordinal and case-sensitive against the schema's ColumnName
                // entry.
                if (((DataRow)t)["ColumnName"].ToString() == columnName)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
