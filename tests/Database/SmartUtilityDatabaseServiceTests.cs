using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Database;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using Xunit;

namespace ElsaFen.Tests.Database
{
    public class SmartUtilityDatabaseServiceTests
    {
        [Fact]
        public void NewDatabaseIsMadeFromTheTemplateOfTheCurrentVersion()
        {
            var service = DatabaseServices.Register();
            var file = Path.Combine(DatabaseServices.NewFolder(), "SmartUtility.sqlite");

            var instances = service.CreateNewInstances(file);

            Assert.Single(instances);
            Assert.Equal(DatabaseVersions.V37, new SqliteHelper().CheckIfFileIsSqliteDatabase(file));
        }

        [Fact]
        public void OlderDatabaseIsConvertedAndTooOldOneIsRefused()
        {
            var service = DatabaseServices.Register();
            var folder = DatabaseServices.NewFolder();
            var template = Path.Combine(folder, "new.sqlite");
            service.CreateNewInstances(template);
            var older = Path.Combine(folder, "older.sqlite");
            var tooOld = Path.Combine(folder, "tooold.sqlite");
            File.Copy(template, older);
            File.Copy(template, tooOld);
            Execute(older,
                "UPDATE tbl_db_version SET db_version = 34;" +
                "INSERT INTO tbl_id_guid (Id, Guid) VALUES (1, '6f1c2a9e-2d0b-4d43-9a55-0d7b2c1a4e01'), (2, '6f1c2a9e-2d0b-4d43-9a55-0d7b2c1a4e02');" +
                "INSERT INTO tbl_device (CurrentUuid, BaseUuid, Name, SerialNumber, Active, ReadOnly) VALUES (1, 2, 'Pump', '00:07:5B:00:11:22', 1, 0);");
            Execute(tooOld, "UPDATE tbl_db_version SET db_version = 33;");

            var instance = service.GetInstancesByFile(older).Single();

            Assert.Equal("00:07:5B:00:11:22", instance.SerialNumber);
            Assert.Equal(DatabaseVersions.V37, new SqliteHelper().CheckIfFileIsSqliteDatabase(older));
            Assert.Throws<DatabaseTooOldException>(() => service.GetInstancesByFile(tooOld));
        }

        [Fact]
        public void FileThatIsNoDatabaseHasNoVersion()
        {
            var file = Path.Combine(DatabaseServices.NewFolder(), "notes.sqlite");
            File.WriteAllText(file, "no database");

            Assert.Equal(0, new SqliteHelper().CheckIfFileIsSqliteDatabase(file));
        }

        private static void Execute(string file, string sql)
        {
            using (var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = file }.ConnectionString))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
