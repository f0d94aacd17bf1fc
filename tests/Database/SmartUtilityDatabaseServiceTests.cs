using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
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
        public void DuplicateManufacturersAreMergedPerName()
        {
            var file = CopyOfNewDatabase(out var service);
            Execute(file,
                "INSERT INTO tbl_id_guid (Id, Guid) VALUES (1, '6f1c2a9e-2d0b-4d43-9a55-0d7b2c1a4e01'), (2, '6f1c2a9e-2d0b-4d43-9a55-0d7b2c1a4e02');" +
                "INSERT INTO tbl_bearing_manufacturer (CurrentUuid, Name) VALUES (10, 'FAG'), (11, 'FAG'), (20, 'SKF'), (21, 'SKF');" +
                "INSERT INTO tbl_bearing_cache (CurrentUuid, Name, Manufacturer) VALUES (1, '6205', 11), (2, '6206', 21);");

            service.GetDataManagementService(file);

            Assert.Equal(10L, Scalar(file, "SELECT Manufacturer FROM tbl_bearing_cache WHERE CurrentUuid = 1"));
            Assert.Equal(20L, Scalar(file, "SELECT Manufacturer FROM tbl_bearing_cache WHERE CurrentUuid = 2"));
        }

        [Fact]
        public void RepairKeepsTheTemplateWhenTheRuleFindsNone()
        {
            var file = CopyOfNewDatabase(out var service);
            Execute(file,
                "INSERT INTO tbl_id_guid (Id, Guid) VALUES (50, '6f1c2a9e-2d0b-4d43-9a55-0d7b2c1a4e50');" +
                "INSERT INTO tbl_template (CurrentUuid, BaseUuid, Name, Active) VALUES (50, 50, 'Own template', 1);" +
                "INSERT INTO tbl_charac_value_config (CurrentUuid, Name, Unit, Template, CharacteristicValueConfigDetails) VALUES (7, 'ISO', 1, 50, '<ItemElementName>ISO10816</ItemElementName>');" +
                "INSERT INTO tblc_template_characteristic_value_config (CurrentUuid, CharacteristicValueConfig, Template) VALUES (8, 7, 50);");

            service.GetDataManagementService(file);

            Assert.Equal(50L, Scalar(file, "SELECT Template FROM tbl_charac_value_config WHERE CurrentUuid = 7"));
            Assert.Equal(50L, Scalar(file, "SELECT Template FROM tblc_template_characteristic_value_config WHERE CurrentUuid = 8"));
        }

        [Fact]
        public void DeviceIsFoundByItsNameAndAnIdListLongerThanOneQueryTakes()
        {
            var file = CopyOfNewDatabase(out var service);
            InsertPump(file);
            var ids = Enumerable.Range(2, 40000).Select(i => (long)i).Concat(new[] { 1L }).ToList();

            var devices = service.GetDataManagementService(file).LoadEntities<NhDevice>(new List<NhRelationalObject>
            {
                new NhRelationalObject("Name", "Pump"),
                new NhRelationalObject("CurrentId", ids, SqlRelationalOperator.In),
            });

            Assert.Equal("00:07:5B:00:11:22", Assert.Single(devices).SerialNumber);
        }

        [Fact]
        public void DeviceIsLoadedByAnIdListLongerThanOneQueryTakesThoughOnlyOnePartHoldsIt()
        {
            var file = CopyOfNewDatabase(out var service);
            InsertPump(file);
            var ids = Enumerable.Range(1, 40000).Select(i => (long)i).ToList();

            var device = service.GetDataManagementService(file).LoadEntity<NhDevice>(new List<NhRelationalObject>
            {
                new NhRelationalObject("CurrentId", ids, SqlRelationalOperator.In),
            });

            Assert.Equal("00:07:5B:00:11:22", device.SerialNumber);
        }

        [Fact]
        public void NoDeviceIsLoadedByAnIdListLongerThanOneQueryTakesThatHoldsNone()
        {
            var file = CopyOfNewDatabase(out var service);
            var ids = Enumerable.Range(1, 40000).Select(i => (long)i).ToList();

            var device = service.GetDataManagementService(file).LoadEntity<NhDevice>(new List<NhRelationalObject>
            {
                new NhRelationalObject("CurrentId", ids, SqlRelationalOperator.In),
            });

            Assert.Null(device);
        }

        [Fact]
        public void DeviceIsFoundByASerialNumberListLongerThanOneQueryTakes()
        {
            var file = CopyOfNewDatabase(out var service);
            InsertPump(file);
            var serialNumbers = Enumerable.Range(1, 40000).Select(i => i.ToString()).Concat(new[] { "00:07:5B:00:11:22" }).ToList();
            var dataManagement = service.GetDataManagementService(file);
            // SQLite's default limit of bound values, which the system's SQLite build raises
            ((SQLiteConnection)dataManagement.CurrentSession.Connection).SetLimitOption(SQLiteLimitOpsEnum.SQLITE_LIMIT_VARIABLE_NUMBER, 32766);

            var devices = dataManagement.LoadEntities<NhDevice>(new List<NhRelationalObject>
            {
                new NhRelationalObject("SerialNumber", serialNumbers, SqlRelationalOperator.In),
            });

            Assert.Equal("Pump", Assert.Single(devices).Name);
        }

        [Fact]
        public void BearingsSavedTogetherKeepTheirBase()
        {
            var file = CopyOfNewDatabase(out var service);
            var bearing = new NhBearing { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "6205", Active = true };
            var dataManagement = service.GetDataManagementService(file);

            Assert.True(dataManagement.DataLayerService.SaveEntities(new List<NhBearing> { bearing }, dataManagement.CurrentSession, TransactionMode.CreateTransaction));

            Assert.Equal(bearing.BaseUuid.ToString(), Scalar(file, "SELECT g.Guid FROM tbl_bearing_cache b JOIN tbl_id_guid g ON g.Id = b.BaseUuid"));
        }

        [Fact]
        public void RemovedBearingIsKeptInactiveWithItsRemover()
        {
            var file = CopyOfNewDatabase(out var service);
            var bearing = new NhBearing { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "6205", Active = true, ChangeDate = DateTime.UtcNow };
            var user = Guid.NewGuid();
            var dataManagement = service.GetDataManagementService(file);
            dataManagement.DataLayerService.SaveEntity(bearing, dataManagement.CurrentSession, TransactionMode.CreateTransaction);

            Assert.True(dataManagement.DataLayerService.RemoveEntities(new List<NhBearing> { bearing }, dataManagement.CurrentSession, TransactionMode.CreateTransaction, user));

            Assert.Equal(0L, Scalar(file, "SELECT Active FROM tbl_bearing_cache WHERE Name = '6205'"));
            Assert.Equal(user.ToString(), Scalar(file, "SELECT ChangeUser FROM tbl_bearing_cache WHERE Name = '6205'"));
        }

        [Fact]
        public void DeviceGivenANewBaseKeepsItsChanger()
        {
            var file = CopyOfNewDatabase(out var service);
            InsertPump(file);
            var user = Guid.NewGuid();
            var change = new Dictionary<string, object> { { "BaseUuid", new Guid("6f1c2a9e-2d0b-4d43-9a55-0d7b2c1a4e01") }, { "ChangeUser", user } };

            Assert.True(service.GetDataManagementService(file).UpdateEntities<NhDevice>(change, new List<NhRelationalObject> { new NhRelationalObject("Name", "Pump") }, true));

            Assert.Equal(1L, Scalar(file, "SELECT BaseUuid FROM tbl_device WHERE Name = 'Pump'"));
            Assert.Equal(user.ToString(), Scalar(file, "SELECT ChangeUser FROM tbl_device WHERE Name = 'Pump'"));
        }

        [Fact]
        public void FileThatIsNoDatabaseHasNoVersion()
        {
            var file = Path.Combine(DatabaseServices.NewFolder(), "notes.sqlite");
            File.WriteAllText(file, "no database");

            Assert.Equal(0, new SqliteHelper().CheckIfFileIsSqliteDatabase(file));
        }

        private static string CopyOfNewDatabase(out ISmartUtilityDatabaseService service)
        {
            service = DatabaseServices.Register();
            var folder = DatabaseServices.NewFolder();
            var template = Path.Combine(folder, "new.sqlite");
            service.CreateNewInstances(template);
            var file = Path.Combine(folder, "SmartUtility.sqlite");
            File.Copy(template, file);
            return file;
        }

        /// <summary>Stores the device "Pump" (serial 00:07:5B:00:11:22) with the row id 1.</summary>
        private static void InsertPump(string file)
        {
            Execute(file,
                "INSERT INTO tbl_id_guid (Id, Guid) VALUES (1, '6f1c2a9e-2d0b-4d43-9a55-0d7b2c1a4e01'), (2, '6f1c2a9e-2d0b-4d43-9a55-0d7b2c1a4e02');" +
                "INSERT INTO tbl_device (CurrentUuid, BaseUuid, Name, SerialNumber, Active, ReadOnly) VALUES (1, 2, 'Pump', '00:07:5B:00:11:22', 1, 0);");
        }

        private static object Scalar(string file, string sql) => Execute(file, sql, true);

        private static object Execute(string file, string sql, bool scalar = false)
        {
            using (var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = file }.ConnectionString))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    return scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
                }
            }
        }
    }
}
