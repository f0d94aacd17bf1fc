using System.Net;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using Xunit;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// The search of an address range for sensors: ping, the status service of each address, then
    /// the device information of the sensors the program does not know yet.
    /// </summary>
    public class SmartCheckFinderTests
    {
        public SmartCheckFinderTests()
        {
            CommunicationServices.Register();
        }

        [Fact]
        public void SearchFindsTheSensorAtItsAddress()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                using (new DeviceStandInProcess("--port", "80", "--serial", "200020", "--name", "Press", "--firmware", "3.4.3"))
                {
                    var found = new SmartCheckFinder().SearchSmartChecks(IPAddress.Loopback, IPAddress.Loopback, "admin", "admin");

                    var device = Assert.Single(found);
                    Assert.Equal("200020", device.SerialNumber);
                    Assert.Equal("Press", device.Name);
                    Assert.Equal("127.0.0.1", device.Address);
                    Assert.Equal("3.4.3", device.FirmwareVersion.ToString());
                    Assert.True(device.Online);
                }
            });
        }
    }
}
