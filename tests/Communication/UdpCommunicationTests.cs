using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Windows;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EventArgs;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheck.Services;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.Tests.SmartUtility;
using Xunit;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// Sensor discovery and network settings over UDP: the program's UdpCommunicationService with its
    /// telegrams pointed at this machine by the settings, and the device stand-in answering them on
    /// the device port.
    /// </summary>
    public class UdpCommunicationTests
    {
        private const string DevicePort = "18001";

        public UdpCommunicationTests()
        {
            CommunicationServices.Register();
            CommunicationServices.UdpOnLoopback();
        }

        [Fact]
        public void DiscoveryFindsTheSensorAndItsNetworkSettingsAreChanged()
        {
            var messages = new Messages();
            ServiceAggregator.Add<IWpfMessageService>(messages);
            using (new DeviceStandInProcess("--serial", "200010", "--name", "Fan", "--mac", "02:00:00:00:00:10", "--udp-port", DevicePort))
            using (var service = new UdpCommunicationService())
            {
                var devices = ServiceAggregator.Get<IDeviceInformationService>();
                DeviceInformation found = null;
                Assert.True(CommunicationServices.WaitFor(() => devices.TryGetDeviceInformation("200010", out found)), string.Join(" ", messages.Errors));
                Assert.Equal("Fan", found.Name);
                Assert.Equal("02:00:00:00:00:10", found.MacAdress, StringComparer.OrdinalIgnoreCase);

                var updates = new List<Tuple<SmartSensorDevice, bool>>();
                service.RegisterOnDeviceUpdate((sender, e) => updates.Add(Tuple.Create(sender as SmartSensorDevice, e.Updated)));
                // The sensor has its user management on: the telegram carries the stored access data.
                found.User = "admin";
                found.Password = new CryptedString("admin");
                var configure = new SmartProductUdpConfigure(found);
                configure.UdpTelegramm.DeviceName.ValuesAsString = "Fan 2";
                configure.UdpTelegramm.HostName.ValuesAsString = "fan-2";
                configure.UdpTelegramm.NetMask.TcpIpAdressAsString = "255.255.255.0";
                service.SendConfiguration(new SmartSensorDevice { Config = configure, Status = new SmartProductUdpStatus(found) });

                Assert.True(CommunicationServices.WaitFor(() => updates.Count > 0), string.Join(" ", messages.Errors));
                Assert.True(updates[0].Item2);
                Assert.Equal(SmartProductUdpErrorcode.Ok, updates[0].Item1.Status.ErrorCode.UdpErrorCode);
                Assert.True(CommunicationServices.WaitFor(() => devices.GetDeviceSpecificInformation("200010").Name == "Fan 2"));
                Assert.Equal("fan-2", devices.GetDeviceSpecificInformation("200010").Hostname);
                Assert.Equal("255.255.255.0", devices.GetDeviceSpecificInformation("200010").Netmask);
            }
        }

        /// <summary>
        /// The alarm state discovery shows is the one the sensor's values reach: the sensor sent a
        /// configuration whose pre alarm level lies below its values is in pre alarm, the other not.
        /// </summary>
        [Fact]
        public void DiscoveryShowsTheAlarmStateTheSensorValuesReach()
        {
            var messages = new Messages();
            ServiceAggregator.Add<IWpfMessageService>(messages);
            using (var alarmed = new DeviceStandInProcess("--serial", "200011", "--mac", "02:00:00:00:00:11", "--udp-port", DevicePort))
            using (new DeviceStandInProcess("--serial", "200012", "--mac", "02:00:00:00:00:12", "--udp-port", DevicePort))
            {
                CommunicationServices.OnOwnThread(() =>
                {
                    var configuration = CommunicationServices.DownLoadActiveConfiguration(CommunicationServices.AddDevice(alarmed, "200011")).GetData<NhConfigurationWrapper>().Configuration;
                    configuration.Configuration.CharacteristicValueConfigs.ForEach(value => value.AlarmConfigDetailsObject.StandardPreAlarm = 0.5d);
                    var results = CommunicationServices.Run(callback =>
                        new ManualCommunicationService().SendConfiguration(new List<string> { "200011" }, new CommunicationSettings(true), configuration, callback));
                    Assert.Equal(CommunicationResultState.Ok, Assert.Single(results).ResultState);
                });

                using (new UdpCommunicationService())
                {
                    var devices = ServiceAggregator.Get<IDeviceInformationService>();
                    DeviceInformation other = null;
                    Assert.True(CommunicationServices.WaitFor(() => devices.TryGetDeviceInformation("200012", out other)), string.Join(" ", messages.Errors));
                    Assert.True(CommunicationServices.WaitFor(() => devices.GetDeviceSpecificInformation("200011").Alarmstate == AlarmStatus.PreAlarm), string.Join(" ", messages.Errors));
                    Assert.Equal(AlarmStatus.NoAlarm, other.Alarmstate);
                }
            }
        }
    }
}
