using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using Xunit;

namespace ElsaFen.Tests.Database
{
    public class DeviceDataTests
    {
        private static readonly DateTime Measured = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc);

        [Fact]
        public void DeviceDataWrittenByTheOrderedWriterIsReadBackAndDeletedWithTheDevice()
        {
            var service = DatabaseServices.Register();
            var file = Path.Combine(DatabaseServices.NewFolder(), "SmartUtility.sqlite");
            service.CreateNewInstances(file);
            var dataLayer = service.GetDataManagementService(file);

            var deviceType = new NhDeviceType { CurrentUuid = Guid.NewGuid(), Name = "SmartCheck" };
            var device = new NhDevice { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Pump", SerialNumber = "00:07:5B:00:11:22", Active = true, DeviceType = deviceType };
            var jobConfig = new NhJobConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Job", Active = true, Device = device };
            var measurementConfig = new NhMeasurementConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Vibration", Active = true, JobConfig = jobConfig };
            var jobData = new NhJobData { CurrentUuid = Guid.NewGuid(), TimeStamp = Measured, JobConfig = jobConfig };
            var measurementData = new NhMeasurementData { CurrentUuid = Guid.NewGuid(), TimeStamp = Measured, JobData = jobData, MeasurementConfig = measurementConfig };
            var logbook = new NhLogbook { CurrentUuid = Guid.NewGuid(), CreateDate = Measured, Message = "started" };

            var configuration = new NhConfigurationSaveType
            {
                Features = new NhFeaturesReadWriteType { Devices = { device }, DeviceTypes = { deviceType } },
                Configuration = new NhConfigurationReadWriteType(),
            };
            configuration.Configuration.JobConfigs.Add(jobConfig);
                        configuration.Configuration.MeasurementConfigs.Add(measurementConfig);
            var measured = new NhMeasuredDataReadWriteType { JobDatas = { jobData }, MeasurementDatas = { measurementData } };

            var result = new OrderedWriter().WriteAllTypes(null, null, dataLayer, configuration, measured, new NhClassificationDataContainer(), new NhTrendDataReadWriteType(), new List<NhLogbook> { logbook }, null);

            Assert.Equal(ResultState.Ok, result.State);
            var stored = dataLayer.LoadEntity<NhMeasurementData>(measurementData.CurrentUuid);
            Assert.Equal(Measured.Ticks, stored.TimeStamp.Ticks);
            Assert.Equal(jobConfig.CurrentUuid, stored.JobData.JobConfig.CurrentUuid);
            Assert.Equal(device.SerialNumber, stored.JobData.JobConfig.Device.SerialNumber);

            var instance = service.GetInstancesByFile(file).Single(i => i.SerialNumber == device.SerialNumber);
            new OrderedDelete().DeleteDevice(instance);

            var reopened = service.GetDataManagementService(file);
            Assert.Empty(reopened.LoadEntities<NhDevice>(LoadActiveOptions.All));
            Assert.Empty(reopened.LoadEntities<NhMeasurementData>(new List<NhRelationalObject>()));
        }
    }
}
