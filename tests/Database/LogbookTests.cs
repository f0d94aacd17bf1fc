using System;
using System.Collections.Generic;
using System.IO;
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
    }
}
