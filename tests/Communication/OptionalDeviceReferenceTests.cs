using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.Basics.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Tools.Aggregators;
using Xunit;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// Device data whose optional values are absent, read through the translators the program
    /// registers (TranslatorRegister on the entity translator service of the ServiceAggregator).
    /// </summary>
    public class OptionalDeviceReferenceTests
    {
        public OptionalDeviceReferenceTests()
        {
            CommunicationServices.Register();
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

        [Fact]
        public void AChannelWithoutTypeAndABearingMapWithoutBearingAreReadBackAsSent()
        {
            var translator = ServiceAggregator.Get<IEntityTranslatorService>();
            var channel = new NhLogicalInputChannel { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Vibration" };
            var machine = Guid.NewGuid();

            var channelBack = translator.Translate<NhLogicalInputChannel>(translator.Translate<LogicalInputChannelType>(channel));
            var mapBack = translator.Translate<NhMachineBearingMap>(translator.Translate<MachineBearingCacheMapType>(new NhMachineBearingMap { Active = true, MachineGuid = machine }));

            Assert.Equal(channel.CurrentUuid, channelBack.CurrentUuid);
            Assert.Null(channelBack.LogicalInputChannelTypeGuid);
            Assert.Equal(machine, mapBack.MachineGuid);
            Assert.Null(mapBack.BearingGuid);
        }
    }
}
