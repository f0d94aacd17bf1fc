using System;
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.Database.Writer.DataLayer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using Xunit;

namespace ElsaFen.Tests.Database
{
    /// <summary>
    /// Details that a device configuration brings along are stored by the ordered writer and read back whole.
    /// </summary>
    public class StoredDetailsTests
    {
        [Fact]
        public void VersionInfoOfAStoredDeviceKeepsItsNamesAndValues()
        {
            var configuration = NewConfiguration(out var device);
            configuration.Configuration.VersionInfo.Add(new NhVersionInfo { CurrentUuid = Guid.NewGuid(), Name = "firmware", Value = "2.9.1" });

            var stored = Write(configuration).LoadEntity<NhDevice>(device.CurrentUuid);

            var info = Assert.Single(stored.VersionDetailsObject.VersionInfos);
            Assert.Equal("firmware", info.Name);
            Assert.Equal("2.9.1", info.Value);
        }

        [Fact]
        public void OilUsageTimeWithoutOilTypeIsStored()
        {
            var configuration = NewConfiguration(out var device);
            var characteristicValue = new NhCharacteristicValueConfig
            {
                CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Oil usage", Active = true, Device = device,
                CharacteristicValueConfigDetailsObject = new NhCharacteristicValueConfigDetails
                {
                    CalculationType = new NhCharacValueCalculation { ItemElementName = CharacteristicValueCalcChoice.OilTotalUsageTime, Item = new NhCharacValueCalculationOilTotalUsageTime { RuntimeCorrection = 3 } },
                },
            };
            configuration.Configuration.CharacteristicValueConfigs.Add(characteristicValue);

            var stored = Write(configuration).LoadEntity<NhCharacteristicValueConfig>(characteristicValue.CurrentUuid);

            var calculation = Assert.IsType<NhCharacValueCalculationOilTotalUsageTime>(stored.CharacteristicValueConfigDetailsObject.CalculationType.Item);
            Assert.Equal(3u, calculation.RuntimeCorrection);
        }

        [Fact]
        public void FilterConfigOfAPackageIsFoundAndReplacedInThePackage()
        {
            var configuration = NewConfiguration(out _);
            var filter = new NhFilterConfig { CurrentUuid = Guid.NewGuid(), Name = "Low pass" };
            configuration.Features.FilterConfigs.Add(filter);
            var package = new NhSaveTypeDataLayer { ConfigSaveType = configuration };

            package.Save(new NhFilterConfig { CurrentUuid = filter.CurrentUuid, Name = "High pass" });

            Assert.Equal("High pass", Assert.Single(configuration.Features.FilterConfigs).Name);
            Assert.Equal(filter.CurrentUuid, package.LoadEntity<NhFilterConfig>(new Dictionary<string, object> { { "Name", "High pass" } }).CurrentUuid);
        }

        private static NhConfigurationSaveType NewConfiguration(out NhDevice device)
        {
            var deviceType = new NhDeviceType { CurrentUuid = Guid.NewGuid(), Name = "SmartCheck" };
            device = new NhDevice { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Pump", SerialNumber = "00:07:5B:00:11:33", Active = true, DeviceType = deviceType };
            return new NhConfigurationSaveType
            {
                Features = new NhFeaturesReadWriteType { Devices = { device }, DeviceTypes = { deviceType } },
                Configuration = new NhConfigurationReadWriteType(),
            };
        }

        private static IDataManagementService Write(NhConfigurationSaveType configuration)
        {
            var service = DatabaseServices.Register();
            var file = Path.Combine(DatabaseServices.NewFolder(), "SmartUtility.sqlite");
            service.CreateNewInstances(file);
            var dataLayer = service.GetDataManagementService(file);
            var result = new OrderedWriter().WriteAllTypes(null, null, dataLayer, configuration, new NhMeasuredDataReadWriteType(), new NhClassificationDataContainer(), new NhTrendDataReadWriteType(), new List<NhLogbook>(), null);
            Assert.Equal(ResultState.Ok, result.State);
            return dataLayer;
        }
    }
}
