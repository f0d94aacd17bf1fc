using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.Tests.Communication;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class UpdateCheckTests
    {
        [Fact]
        public void CheckAtStartFindsTheNewerProgramAndTheSensorFirmwareOnTheUpdateServer()
        {
            var product = ProductManager.Instance;
            var newer = new Version(product.ProductVersion.Major + 1, 2, 3, 4);
            var root = Path.Combine(Path.GetTempPath(), "updates-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "software"));
            File.WriteAllText(Path.Combine(root, "software", "product_info.xml"),
                "<products>" +
                $"<product guid=\"{product.ApplicationGuid}\" productname=\"program\"><productversion vdigits=\"4\" major=\"{newer.Major}\" minor=\"2\" release=\"3\" build=\"4\" /><downloadpath>setup.exe</downloadpath></product>" +
                $"<product guid=\"{ProductGuids.SmartCheckHardwareGuid}\" productname=\"firmware\"><productversion vdigits=\"3\" major=\"9\" minor=\"9\" release=\"9\" /><downloadpath>firmware.zip</downloadpath></product>" +
                "</products>");
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            settings.Proto.CheckForUpdatesOptions.CheckForUpdates = CheckForUpdatesInterval.Weekly;
            var lastCheck = settings.Proto.CheckForUpdatesOptions.LastUpdate;
            var sensor = new DeviceInformation { SerialNumber = "SN-UPDATE", Name = "Pump", HardwareId = ProductGuids.SmartCheckHardwareGuid, FirmwareVersion = new Version(3, 4, 0) };
            var devices = SuDeviceInformationService.DeviceInformationService;
            devices.SetDeviceSpecificInformation(sensor);
            ServiceAggregator.Add<IDeviceInformationService>(devices);
            var port = DeviceStandInProcess.FreePort(SocketType.Stream, ProtocolType.Tcp);
            var standIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "UpdateServerStandIn", "bin", "Debug", "UpdateServerStandIn.exe");
            var arguments = $"--port {port} --root \"{root}\"";
            var onMono = Type.GetType("Mono.Runtime") != null;
            using (var server = Process.Start(new ProcessStartInfo(onMono ? "mono" : standIn, onMono ? $"\"{standIn}\" {arguments}" : arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            }))
            using (var helper = new CheckForUpdateHelper(null) { Retries = 1, InternalDelay = 10 })
            {
                try
                {
                    Assert.Contains("listening", server.StandardOutput.ReadLine());
                    product.UpdateUrl = $"http://127.0.0.1:{port}/software/product_info.xml";

                    helper.CheckForUpdates(true);
                    for (var i = 0; i < 300 && settings.Proto.CheckForUpdatesOptions.LastUpdate == lastCheck; i++)
                    {
                        Thread.Sleep(100);
                    }

                    var found = helper.ViewModel;
                    Assert.True(found.ConnectionEstablish);
                    Assert.True(found.ApplicationUpdateFound);
                    Assert.Equal(newer, found.ApplicationVersion);
                    Assert.Equal("setup.exe", found.DownloadPathApplication);
                    Assert.Same(sensor, Assert.Single(found.UpdateDevices));
                    Assert.Equal(new Version(9, 9, 9), found.FirmwareVersion);
                }
                finally
                {
                    server.StandardInput.Close();
                    server.WaitForExit(5000);
                    product.UpdateUrl = null;
                    devices.RemoveDeviceInformation(sensor);
                    Directory.Delete(root, true);
                    settings.ClearAllSettings();
                }
            }
        }
    }
}
