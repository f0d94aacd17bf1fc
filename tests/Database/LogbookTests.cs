using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using Xunit;

namespace ElsaFen.Tests.Database
{
    public class LogbookTests
    {
        [Fact]
        public void LogbookEntriesOfADeviceAreFoundByTheirTime()
        {
            var service = DatabaseServices.Register();
            var file = Path.Combine(DatabaseServices.NewFolder(), "SmartUtility.sqlite");
            service.CreateNewInstances(file);
            var device = new NhDevice { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Fan", SerialNumber = "00:07:5B:00:33:44", Active = true, DeviceType = new NhDeviceType { CurrentUuid = Guid.NewGuid(), Name = "SmartCheck" } };
            var start = new DateTime(2024, 3, 1, 8, 0, 0, DateTimeKind.Utc);
            var logbooks = new List<NhLogbook>
            {
                new NhLogbook { CurrentUuid = Guid.NewGuid(), CreateDate = start.AddMinutes(-1), Message = "before" },
                new NhLogbook { CurrentUuid = Guid.NewGuid(), CreateDate = start, Message = "inside" },
                new NhLogbook { CurrentUuid = Guid.NewGuid(), CreateDate = start.AddHours(1), Message = "at the end" },
            };
            var configuration = new NhConfigurationSaveType { Features = new NhFeaturesReadWriteType { Devices = { device }, DeviceTypes = { device.DeviceType } } };
            new OrderedWriter().WriteAllTypes(null, null, service.GetDataManagementService(file), configuration, new NhMeasuredDataReadWriteType(), new NhClassificationDataContainer(), new NhTrendDataReadWriteType(), logbooks, null);

            var entries = new LogbookHelper(file).GetDeviceLogbookEntries(start, start.AddHours(1), device.SerialNumber);

            Assert.Equal("inside", Assert.Single(entries).Message);
        }

        [Fact]
        public void DeliveryEntriesAreDeletedWithTheirIdMappings()
        {
            var service = DatabaseServices.Register();
            var file = Path.Combine(DatabaseServices.NewFolder(), "SmartUtility.sqlite");
            service.CreateNewInstances(file);
            var device = new NhDevice { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Fan", SerialNumber = "00:07:5B:00:33:45", Active = true, DeviceType = new NhDeviceType { CurrentUuid = Guid.NewGuid(), Name = "SmartCheck" } };
            var delivery = new NhLogbook { CurrentUuid = Guid.NewGuid(), CreateDate = DateTime.UtcNow, Message = "delivered", Logger = "itsy bitsy" };
            var kept = new NhLogbook { CurrentUuid = Guid.NewGuid(), CreateDate = DateTime.UtcNow, Message = "started", Logger = "device" };
            var configuration = new NhConfigurationSaveType { Features = new NhFeaturesReadWriteType { Devices = { device }, DeviceTypes = { device.DeviceType } } };
            new OrderedWriter().WriteAllTypes(null, null, service.GetDataManagementService(file), configuration, new NhMeasuredDataReadWriteType(), new NhClassificationDataContainer(), new NhTrendDataReadWriteType(), new List<NhLogbook> { delivery, kept }, null);

            new LogbookHelper(file).CleanupDeliveryLogbookEntries(new DeviceInformation { SerialNumber = device.SerialNumber });

            Assert.Equal(0L, MappingsOf(file, delivery.CurrentUuid));
            Assert.Equal(1L, MappingsOf(file, kept.CurrentUuid));
        }

        private static object MappingsOf(string file, Guid guid)
        {
            using (var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = file }.ConnectionString))
            using (var command = new SQLiteCommand("SELECT COUNT(*) FROM tbl_id_guid WHERE Guid = @guid", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@guid", guid.ToString());
                return command.ExecuteScalar();
            }
        }
    }
}
