/*
 * Finds the database file in a device directory, preferring whatever the SQLite helper locates and
 * otherwise using the first *.suvinfo file, or an empty string when neither exists.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using System.IO;

namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    public class SqliteDatabaseFileHelper : ISqliteDatabaseFileHelper
    {
        #region Properties

        /// <summary>
        /// Created lazily on first use; the setter lets another ISqliteHelper be supplied.
        /// </summary>
        public ISqliteHelper SqliteHelper { get => sqliteHelper ?? (sqliteHelper = new SqliteHelper()); set => sqliteHelper = value; }
        private ISqliteHelper sqliteHelper;

        #endregion Properties

        #region ISqliteDatabaseFileHelper

        public string GetFileNameFromDevicePath(string directory)
        {
            // try to use vib2. format
            var databaseName = SqliteHelper.FindDatabaseFileInDirectory(directory);
            if (!string.IsNullOrWhiteSpace(databaseName))
            {
                return databaseName;
            }

            // fall back to vib1 format
            var files = Directory.GetFiles(directory, "*.suvinfo");           
            // Directory.GetFiles gives no guaranteed order, so with several matches which one
            // comes first is not fixed.
            return files.Length == 0 ? string.Empty : files[0];  
        }

        #endregion ISqliteDatabaseFileHelper
    }
}
