/*
 * Converts a V36 SQLite database to V37 with the same temporary-file procedure as the V35-to-V36
 * step: build the V37 schema at a temp path, attach it, copy the tables, then copy the result over
 * the original. There is no CopyTables override here, so the table list is the one inherited from
 * the V35-to-V36 helper.
 */
namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    using System;
    using System.Data;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using System.Data.SQLite;
    using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

    public class SQLiteConversionHelperV36toV37 : SQLiteConversionHelperV35toV36
    {
        #region fields

        private delegate bool IsEqual <in T>(T source, T destination);
        private delegate T CreateCopy<T>(T source);
        #endregion

        #region overwritten Interface Methods

        public override long FromVersion { get; } = DatabaseVersions.V36;
        #endregion overwritten

        #region constructor
        public SQLiteConversionHelperV36toV37(ILoggerService logger) : base(logger)
        {
        }
        #endregion constructor

        #region overridden methods

        public override bool Convert(string fileName, Func<string, bool> createDatabaseFile)
        {
            // A file already at V37 or newer counts as success with nothing done.
            return new SqliteHelper().CheckIfFileIsSqliteDatabase(fileName) >= DatabaseVersions.V37
                   || ConvertDatabaseFromV36ToV37(fileName, createDatabaseFile);
        }

        #endregion overridden methods

        #region private methods

        private bool ConvertDatabaseFromV36ToV37(string fileName, Func<string, bool> createDatabaseFile)
        {
            // A blank file name or a missing schema factory fails before any file work.
            if (string.IsNullOrWhiteSpace(fileName) || createDatabaseFile is null)
            {
                return false;
            }

            // Create temp database w/ V37 schema
            var tempTargetDatabase = $"{fileName}.V{FromVersion + 1}.tmp";
            // The temp name is built from the original name and FromVersion + 1, so it differs
            // from the temp file of the V36 step; any leftover copy is deleted first.
            FilesAndFolders.DeleteFile(tempTargetDatabase);
            // A false from the schema callback ends the conversion with the original untouched.
            var tempSchemaCreated = createDatabaseFile(tempTargetDatabase);
            if (!tempSchemaCreated)
            {
                return false;
            }

            var isSuccessful = false;

            try
            {
                using (var conn = SqliteConnector.Connect(fileName))
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    using (var command = conn.CreateCommand())
                    {
                        // Tables are copied only after the temp database was attached as Target.
                        isSuccessful = AttachTargetDatabase(command, tempTargetDatabase);
                        if (isSuccessful)
                        {
                            isSuccessful = CopyTables(command, tempTargetDatabase);
                        }
                    }
                }
            }
            catch
            {
                // Exceptions from connecting, attaching or copying are logged here instead of
                // propagating.
                LogError("Database connection for conversion failed");
            }
            finally
            {
                // Runs whether or not the block threw, before the file copy below.
                GC.Collect();
            }

            if (isSuccessful)
            {
                try
                {
                    // The temp file is kept when the copy fails. The return value reflects both
                    // the table copy and the final file copy.
                    var copySucceeded = FilesAndFolders.CopyFile(tempTargetDatabase, fileName);
                    isSuccessful = copySucceeded;
                    if (copySucceeded)
                    {
                        FilesAndFolders.DeleteFile(tempTargetDatabase);
                    }
                }
                catch
                {
                    // An exception during the copy or the delete marks the conversion as failed.
                    isSuccessful = false;
                    LogError("Final file operation for conversion failed");
                }
            }
            return isSuccessful;
        }
        #endregion private methods
    }
}
