using System;
using System.IO;
using System.Linq;
using System.Net;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmcExportDaos;
using ElsaFen.LibInternal.SmcExportDaos.Translators.Helper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.EntityTranslator.Services;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    /// <summary>
    /// The e-mail export's device configuration read as the importer reads it: the translators
    /// registered the way the program registers them (SmcEmailTranslatorRegister on the entity
    /// translator service it keeps in the ServiceAggregator).
    /// </summary>
    public class SmcExportTranslatorTests
    {
        private static readonly Guid Job = Guid.NewGuid();
        private static readonly Guid Measurement = Guid.NewGuid();
        private static readonly Guid Parent = Guid.NewGuid();
        private static readonly Guid Sub = Guid.NewGuid();
        private static readonly Guid Input = Guid.NewGuid();

        private static byte[] Buffer(Guid guid) => DataContainerHelper.SetGuidForBuffer(guid);

        private static DeviceConfig ExportedDevice()
        {
            var ip = new SmcIpConverter();
            var device = new DeviceConfig
            {
                DeviceSerial = "00:11:22:33:44:55", Name = "Pump 4", FirmwareVersion = "2.6.1", Hostname = "pump4",
                CurrentUuid = Buffer(Guid.NewGuid()), BaseUuid = Buffer(Guid.NewGuid()),
                Ipv4Addr = ip.ConvertFromIpAdressToInt(IPAddress.Parse("192.168.1.20")),
                Ipv4Netmask = ip.ConvertFromIpAdressToInt(IPAddress.Parse("255.255.255.0")),
                Ipv4Gateway = ip.ConvertFromIpAdressToInt(IPAddress.Parse("192.168.1.1")),
                Ipv4Dns = ip.ConvertFromIpAdressToInt(IPAddress.Parse("192.168.1.2")),
            };
            device.InputChannelConfigs.Add(new InputChannelConfig { CurrentUuid = Buffer(Input), BaseUuid = Buffer(Input), Name = "Vibration", Scaling = 1 });
            var job = new JobConfig { CurrentUuid = Buffer(Job), BaseUuid = Buffer(Job), Name = "Hourly", DeviceSerial = device.DeviceSerial, Active = true };
            job.MeasurementConfigs.Add(new MeasurementConfig { CurrentUuid = Buffer(Measurement), BaseUuid = Buffer(Measurement), Name = "Raw", InputChannelUuid = Buffer(Input) });
            var characteristicValue = new CharacteristicValueConfig
            {
                CurrentUuid = Buffer(Parent), BaseUuid = Buffer(Parent), Name = "RMS", Type = CalculationTypeEnum.TimeSignalRms, Active = true,
                AlarmConfig = new AlarmConfig { UpperMainAlarm = 10, UpperPreAlarm = 8 },
            };
            characteristicValue.MeasurementConfigs.Add(Buffer(Measurement));
            characteristicValue.SubCharacteristcValues.Add(new SubCharacteristicValueConfig
            {
                CurrentUuid = Buffer(Sub), BaseUuid = Buffer(Sub), Name = "Band 1", Type = CalculationTypeEnum.SpectralRms, Variable = "$b1",
            });
            job.CharacteristicValueConfigs.Add(characteristicValue);
            device.JobConfigs.Add(job);
            return device;
        }

        [Fact]
        public void ExportedDeviceConfigurationIsTranslatedForTheImport()
        {
            ServiceAggregator.Add<IEntityTranslatorService>(new EntityTranslatorService());
            SmcEmailTranslatorRegister.RegisterTranslators(ServiceAggregator.Get<IEntityTranslatorService>());
            var translator = ServiceAggregator.Get<IEntityTranslatorService>();

            var file = new MemoryStream();
            ProtoBuf.Serializer.Serialize(file, ExportedDevice());
            file.Position = 0;
            var device = ProtoBuf.Serializer.Deserialize<DeviceConfig>(file);

            var features = translator.Translate<NhFeaturesReadWriteType>(device);
            var nhDevice = Assert.Single(features.Devices);
            Assert.Equal("00:11:22:33:44:55", nhDevice.SerialNumber);
            Assert.Equal("192.168.1.20", nhDevice.DeviceDetailsObject.CommunicationSettings.TcpSettings.IpAddress);

            var configuration = translator.Translate<NhConfigurationReadWriteType>(device);
            Assert.Equal(Job, Assert.Single(configuration.JobConfigs).CurrentUuid);
            Assert.Equal(Parent, configuration.JobConfigs[0].ParentCharacteristicValueGuid);
            Assert.Equal(Job, Assert.Single(configuration.MeasurementConfigs).JobConfigGuid);
            Assert.Equal(Input, configuration.MeasurementConfigs[0].LogicalInputChannelGuid);
            Assert.Equal(new[] { Parent, Sub }, configuration.CharacteristicValueConfigs.Select(c => c.CurrentUuid));
            Assert.Equal(10, configuration.CharacteristicValueConfigs[0].AlarmConfigDetailsObject.StandardMainAlarm);
            Assert.Equal(Measurement, Assert.Single(configuration.CharacteristicValueConfigMeasurementConfigMaps).MeasurementConfigGuid);
            Assert.Equal(Sub, Assert.Single(configuration.CharacteristicValueConfigCharacteristicValueConfigMaps).ChildCharacteristicValueConfigGuid);

            var trend = translator.Translate<Trend>(new NhTrendData { CurrentUuid = Guid.NewGuid(), CharacteristicValueConfigGuid = Parent, BinaryData = new NhBinaryData { BinaryData = new byte[] { 7 } } });
            Assert.Equal(Parent, DataContainerHelper.GetGuidFromBuffer(trend.CharacteristicValueConfigUuid));
            Assert.Equal(new byte[] { 7 }, trend.BinaryData);
        }

        [Fact]
        public void TheNumericalFlagOfACharacteristicValueIsImported()
        {
            ServiceAggregator.Add<IEntityTranslatorService>(new EntityTranslatorService());
            SmcEmailTranslatorRegister.RegisterTranslators(ServiceAggregator.Get<IEntityTranslatorService>());
            var device = ExportedDevice();
            device.JobConfigs[0].CharacteristicValueConfigs[0].IsNumerical = true;

            var configuration = ServiceAggregator.Get<IEntityTranslatorService>().Translate<NhConfigurationReadWriteType>(device);
            Assert.True(configuration.CharacteristicValueConfigs[0].CharacteristicValueConfigDetailsObject.IsNumericalValue);
        }
    }
}
