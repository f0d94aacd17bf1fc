using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Communication.Basics.BusinessEntities;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using Xunit;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// A configuration the program sends to a device is read back from it by the next download,
    /// its optional references and values left out as they were sent.
    /// </summary>
    public class ConfigurationRoundTripTests
    {
        public ConfigurationRoundTripTests()
        {
            CommunicationServices.Register();
        }

        [Fact]
        public void AConfigurationWithoutOptionalReferencesIsReadBackAfterSending()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--serial", "200031"))
                {
                    var information = CommunicationServices.AddDevice(device, "200031");
                    var configuration = CommunicationServices.DownLoadActiveConfiguration(information).GetData<NhConfigurationWrapper>().Configuration;
                    var measurement = configuration.Configuration.MeasurementConfigs.Single(config => config.Name == "Vibration");
                    measurement.FilterConfigOutput = null;
                    measurement.FilterConfigOutputGuid = null;
                    measurement.LogicalInputChannel = null;
                    measurement.LogicalInputChannelGuid = null;
                    // An output that drives no channel of the device.
                    configuration.Configuration.OutputConfigs.Add(new NhOutputConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Active = true, Name = "No channel" });

                    var results = CommunicationServices.Run(callback =>
                        new ManualCommunicationService().SendConfiguration(new List<string> { "200031" }, new CommunicationSettings(true), configuration, callback));

                    Assert.Equal(CommunicationResultState.Ok, Assert.Single(results).ResultState);
                    var read = CommunicationServices.DownLoadActiveConfiguration(information).GetData<NhConfigurationWrapper>().Data;
                    var readMeasurement = read.MeasurementConfigs.Single(config => config.Name == "Vibration");
                    Assert.Null(readMeasurement.FilterConfigOutputGuid);
                    Assert.Null(readMeasurement.LogicalInputChannelGuid);
                    Assert.Null(read.OutputConfigs.Single(config => config.Name == "No channel").ChannelGuid);
                }
            });
        }

        [Fact]
        public void AlarmStatesSentWithoutAMapIndexAreDownloadedWithoutOne()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--serial", "200031"))
                {
                    var information = CommunicationServices.AddDevice(device, "200031");
                    var alarmStates = CommunicationServices.DownLoadActiveConfiguration(information).GetData<AlarmDataTypeContainer>().Datas.Values;

                    Assert.NotEmpty(alarmStates);
                    Assert.All(alarmStates, state => Assert.Null(state.CurrentAlarmMapIndex));
                }
            });
        }
    }
}
