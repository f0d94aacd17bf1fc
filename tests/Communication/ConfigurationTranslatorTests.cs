using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.Tools.EntityTranslator.Services;
using Xunit;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// Records the program sends to a device's contract type and reads back, through the
    /// translators registered as the program registers them: optional references left empty
    /// stay empty, and no setting is lost on the way.
    /// </summary>
    public class ConfigurationTranslatorTests
    {
        /// <summary>
        /// A service of its own, registered as the program's CommonServices registers it: other
        /// tests put another translator service into the aggregator.
        /// </summary>
        private static readonly IEntityTranslatorService Translators = Register();

        public static IEnumerable<object[]> Versions => new[]
        {
            "V160", "V20150930", "V20160713", "V20181030", "V20200825", "V20210128", "V20210506", "V20220304", "V20221117", "V20230919", "V20250623"
        }.Select(version => new object[] { version });

        /// <summary>
        /// V20210128 has no unit translator of its own.
        /// </summary>
        public static IEnumerable<object[]> UnitVersions => Versions.Where(version => (string)version[0] != "V20210128");

        private static IEntityTranslatorService Register()
        {
            var service = new EntityTranslatorService();
            TranslatorRegister.RegisterTranslators(service);
            return service;
        }

        private static T RoundTrip<T>(string version, string contract, T value)
        {
            var contractType = Type.GetType($"ElsaFen.LibInternal.SmartCheckStub.SmartCheck{version}.{contract}, LibInternal.SmartCheckStub", true);
            return (T)Translators.Translate(typeof(T), Translators.Translate(contractType, value));
        }

        [Theory]
        [MemberData(nameof(Versions))]
        public void CharacteristicValueConfigWithoutDeviceComesBack(string version)
        {
            var config = new NhCharacteristicValueConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Unit = Guid.NewGuid(), Name = "RMS" };

            var back = RoundTrip(version, "CharacteristicValueConfigType", config);

            Assert.Null(back.DeviceGuid);
            Assert.Equal(config.Unit, back.Unit);
        }

        [Theory]
        [MemberData(nameof(UnitVersions))]
        public void UnitWithoutGroupComesBack(string version)
        {
            var unit = new NhUnit { CurrentUuid = Guid.NewGuid(), Name = "mm/s" };

            Assert.Null(RoundTrip(version, "UnitType", unit).UnitGroupGuid);
        }

        [Theory]
        [InlineData("V160")]
        [InlineData("V20210506")]
        public void ValidatorWithoutMeasurementConfigComesBack(string version)
        {
            var validator = new NhValidator { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Speed", ValidatorDetailsObject = new NhValidatorDetails { ValidatorRange = new[] { new NhValidatorRange() } } };

            Assert.Null(RoundTrip(version, "ValidatorType", validator).MeasurementConfigGuid);
        }

        [Theory]
        [InlineData("V20230919")]
        [InlineData("V20250623")]
        public void JobConfigWithoutDeviceOrParentComesBack(string version)
        {
            var job = new NhJobConfig { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Job", JobType = 1, Active = true };

            var back = RoundTrip(version, "JobConfigType", job);

            Assert.Equal(job.CurrentUuid, back.CurrentUuid);
            Assert.Null(back.DeviceGuid);
            Assert.Null(back.ParentCharacteristicValueGuid);
        }

        [Theory]
        [InlineData("V20210128")]
        [InlineData("V20250623")]
        public void TriggerWithoutMeasurementConfigComesBack(string version)
        {
            var trigger = new NhTrigger { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Trigger", Active = true };

            Assert.Null(RoundTrip(version, "TriggerType", trigger).MeasurementConfigGuid);
        }

        [Fact]
        public void ChannelWithoutTypeAndBearingMapWithoutBearingComeBack()
        {
            var channel = new NhLogicalInputChannel { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Vibration" };
            var machine = Guid.NewGuid();

            var channelBack = RoundTrip("V20230919", "LogicalInputChannelType", channel);
            var mapBack = RoundTrip("V20230919", "MachineBearingCacheMapType", new NhMachineBearingMap { Active = true, MachineGuid = machine });

            Assert.Null(channelBack.LogicalInputChannelTypeGuid);
            Assert.Equal(machine, mapBack.MachineGuid);
            Assert.Null(mapBack.BearingGuid);
        }

        [Fact]
        public void ExternalDeviceAndSourceWithoutReferencesComeBack()
        {
            var device = RoundTrip("V20181030", "ExternalDeviceType", new NhExternalDevice { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Gateway", Active = true });
            var source = RoundTrip("V20181030", "ExternalSourceType", new NhExternalSource { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Speed", Active = true });

            Assert.Null(device.ChangeUser);
            Assert.Null(device.CreateUser);
            Assert.Null(device.DeviceGuid);
            Assert.Null(source.ExternalDeviceGuid);
            Assert.Null(source.UnitGuid);
        }

        [Fact]
        public void DhcpSettingsWithoutAddressOrNetmaskComeBack()
        {
            var back = RoundTrip("V20160713", "TcpSettingsType", new NhTcpSettings { DhcpMode = TcpSettingsDhcpMode.DhcpClientSendHostname, Hostname = "pump" });

            Assert.Equal("pump", back.Hostname);
            Assert.Null(back.IpAddress);
            Assert.Null(back.Netmask);
        }

        [Theory]
        [InlineData("V20230919")]
        [InlineData("V20250623")]
        public void CloudConnectorKeepsEnabledAndVersion(string version)
        {
            var back = RoundTrip(version, "GarritixCloudConnectorType", new NhGarritixCloudConnector { Enabled = true, Version = "2" });

            Assert.True(back.Enabled);
            Assert.Equal("2", back.Version);
        }
    }
}
