using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.Tools.Aggregators;
using Xunit;
using Stub = ElsaFen.LibInternal.SmartCheckStub;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// Entities the program sends to a device and reads back through the translator service it
    /// registers: optional references left empty stay empty, and no setting is lost on the way.
    /// </summary>
    public class DeviceTranslationTests
    {
        private readonly IEntityTranslatorService translators;

        public DeviceTranslationTests()
        {
            CommunicationServices.Register();
            translators = ServiceAggregator.Get<IEntityTranslatorService>();
        }

        [Fact]
        public void ExternalDeviceWithoutUsersOrDeviceComesBack()
        {
            var sent = new NhExternalDevice { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Gateway", Active = true };

            var read = RoundTrip<Stub.SmartCheckV20181030.ExternalDeviceType, NhExternalDevice>(sent);

            Assert.Equal(sent.CurrentUuid, read.CurrentUuid);
            Assert.Null(read.ChangeUser);
            Assert.Null(read.CreateUser);
            Assert.Null(read.DeviceGuid);
        }

        [Fact]
        public void ExternalSourceWithoutDeviceOrUnitComesBack()
        {
            var sent = new NhExternalSource { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Speed", Active = true };

            var read = RoundTrip<Stub.SmartCheckV20181030.ExternalSourceType, NhExternalSource>(sent);

            Assert.Equal(sent.CurrentUuid, read.CurrentUuid);
            Assert.Null(read.ExternalDeviceGuid);
            Assert.Null(read.UnitGuid);
        }

        [Fact]
        public void DhcpSettingsWithoutAddressOrNetmaskComeBack()
        {
            var sent = new NhTcpSettings { DhcpMode = TcpSettingsDhcpMode.DhcpClientSendHostname, Hostname = "pump" };

            var read = RoundTrip<Stub.SmartCheckV20160713.TcpSettingsType, NhTcpSettings>(sent);

            Assert.Equal("pump", read.Hostname);
            Assert.Null(read.IpAddress);
            Assert.Null(read.Netmask);
        }

        [Fact]
        public void JobConfigWithoutDeviceOrParentComesBack()
        {
            var sent = new NhJobConfig { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Job", JobType = 1, Active = true };

            var read = RoundTrip<Stub.SmartCheckV20230919.JobConfigType, NhJobConfig>(sent);

            Assert.Equal(sent.CurrentUuid, read.CurrentUuid);
            Assert.Null(read.DeviceGuid);
            Assert.Null(read.ParentCharacteristicValueGuid);
        }

        [Fact]
        public void TriggerWithoutMeasurementConfigComesBack()
        {
            var sent = new NhTrigger { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Trigger", Active = true };

            var read = RoundTrip<Stub.SmartCheckV20210128.TriggerType, NhTrigger>(sent);

            Assert.Equal(sent.CurrentUuid, read.CurrentUuid);
            Assert.Null(read.MeasurementConfigGuid);
        }

        [Theory]
        [InlineData(typeof(Stub.SmartCheckV20230919.GarritixCloudConnectorType))]
        [InlineData(typeof(Stub.SmartCheckV20250623.GarritixCloudConnectorType))]
        public void CloudConnectorKeepsEnabledAndVersion(Type serviceType)
        {
            var sent = new NhGarritixCloudConnector { Enabled = true, Version = "2" };

            var read = (NhGarritixCloudConnector)translators.Translate(typeof(NhGarritixCloudConnector), translators.Translate(serviceType, sent));

            Assert.True(read.Enabled);
            Assert.Equal("2", read.Version);
        }

        private TBusiness RoundTrip<TService, TBusiness>(TBusiness sent)
        {
            return translators.Translate<TBusiness>(translators.Translate<TService>(sent));
        }
    }
}
