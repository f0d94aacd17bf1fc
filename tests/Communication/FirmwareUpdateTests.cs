using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.FirmwareContainer;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Tests.LibInternal;
using Xunit;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// A firmware update: the firmware file is copied onto the device over SSH (OpenSSH's server
    /// stands for the device's) through the copy factory as the program registers it, which logs in
    /// with the user's SSH identity; the device is restarted and must then report the new version.
    /// </summary>
    public sealed class FirmwareUpdateTests : IDisposable
    {
        // The factory's directory on the device.
        private readonly string updateDirectory = new SshCopyFactory().RemoteDirectory;

        private readonly string firmwareFile = Path.Combine(Path.GetTempPath(), "firmware-" + Guid.NewGuid().ToString("N") + ".sf1");

        public FirmwareUpdateTests()
        {
            CommunicationServices.Register();
            Directory.CreateDirectory(updateDirectory);
        }

        public void Dispose()
        {
            Directory.Delete(updateDirectory, true);
            File.Delete(firmwareFile);
        }

        [Fact]
        public void UpdateFirmwareCopiesTheFirmwareOverSshAndTheDeviceRunsIt()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                FirmwareContainerTests.WriteFirmware(firmwareFile, "3.5.0", Encoding.ASCII.GetBytes("firmware 3.5.0"));
                var update = new ContainerFactory(Log4NetWrapper.GetLogger(this)).GetUpdateContainer(firmwareFile);

                using (new SshServerProcess())
                using (var device = new DeviceStandInProcess("--serial", "200040", "--firmware", "3.4.0", "--update-dir", updateDirectory))
                {
                    CommunicationServices.AddDevice(device, "200040");

                    var results = CommunicationServices.Run(callback =>
                        new ManualCommunicationService().UpdateFirmware(new List<string> { "200040" }, new CommunicationSettings(true), callback, update));

                    var result = Assert.Single(results);
                    Assert.Equal(CommunicationResultState.Ok, result.ResultState);
                    var versions = CommunicationServices.Run(callback =>
                        new ManualCommunicationService().GetVersionInfo(new List<string> { "200040" }, new CommunicationSettings(true), callback));
                    Assert.Equal("3.5.0", Assert.Single(versions).VersionInfo[VersionInfoHelper.Firmware].Value);
                }
            });
        }
    }
}
