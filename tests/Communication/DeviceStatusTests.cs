using System;
using System.Threading;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Communication.SmartCheck.Services;
using ElsaFen.LibInternal.Tools.Aggregators;
using Xunit;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// The online state of manually added sensors: the device status service asks the TCP listener
    /// service, which reads each sensor's state over its web service.
    /// </summary>
    public class DeviceStatusTests
    {
        public DeviceStatusTests()
        {
            CommunicationServices.Register();
        }

        [Fact]
        public void RefreshingTheStatusMarksAReachableManualSensorOnline()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                var devices = ServiceAggregator.Get<IDeviceInformationService>();
                using (var device = new DeviceStandInProcess("--serial", "200030", "--name", "Mill", "--mac", "02:00:00:00:00:30", "--firmware", "3.4.4"))
                using (var listener = new TcpCommunicationListenerService(devices, ServiceAggregator.Get<ISmartClientFactoryService>()))
                {
                    var reachable = CommunicationServices.AddDevice(device, "200030");
                    var unreachable = CommunicationServices.AddDevice(DeviceStandInProcess.FreePort(System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp), "200031");
                    unreachable.Online = true;
                    var status = DeviceStatusService.ServiceInstance;
                    status.ServicesToCall.Add(listener);
                    try
                    {
                        status.RefreshStatus();

                        Assert.True(CommunicationServices.WaitFor(() => reachable.Online));
                        Assert.Equal("Mill", reachable.Name);
                        Assert.Equal("02:00:00:00:00:30", reachable.MacAdress, StringComparer.OrdinalIgnoreCase);
                        Assert.Equal("3.4.4", reachable.FirmwareVersionString);
                        Assert.Equal(AlarmStatus.NoAlarm, reachable.Alarmstate);
                        Assert.False(unreachable.Online);
                    }
                    finally
                    {
                        status.ServicesToCall.Remove(listener);
                    }
                }
            });
        }
    }
}
