using System.Collections.Generic;
using System.Diagnostics;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Process;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.SmartUtility.UseCases.Communication.Models;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class BrowseToSensorTests
    {
        /// <summary>
        /// Browse to sensor: the browser is started on the selected sensor's web page of the view
        /// chosen, at its address and port, with its user and its password encrypted for the page.
        /// </summary>
        [Fact]
        public void BrowseToSensorOpensTheChosenPageOfEachSelectedSensor()
        {
            var browser = new Browser();
            var model = new CommunicationBrowseToSensorModel
            {
                Result = BrowseToSensorResult.OpenLiveView,
                BrowserHelper = new WpfBrowserProcessHelper { ProcessHelper = browser }
            };
            model.SelectedDevices.Add(new DeviceInformation { Address = "127.0.0.1", TcpPort = "8080", Name = "Pump", SerialNumber = "200070", User = "admin", Password = new CryptedString("secret"), FirmwareVersionString = "3.4.1" });

            model.OpenWebBrowser();

            var url = Assert.Single(browser.Started);
            Assert.StartsWith("http://127.0.0.1:8080/html/index.html?action=showLiveView&userid=admin&password=", url);
            Assert.Contains("&title=Pump%20200070&", url);
            Assert.EndsWith("&cbr=3.4.1", url);
        }

        /// <summary>The desktop's browser start: records the addresses it is asked to open.</summary>
        private sealed class Browser : IProcess
        {
            public List<string> Started { get; } = new List<string>();

            public bool HasExited => true;

            public Process Start(string fileName) => null;

            public bool TryStart(string url, out Process process, out string error) => TryStart(new ProcessStartInfo(url), out process, out error);

            public Process Start(ProcessStartInfo startInfo) => null;

            public bool TryStart(ProcessStartInfo startInfo, out Process process, out string error)
            {
                Started.Add(startInfo.FileName);
                process = null;
                error = null;
                return true;
            }
        }
    }
}
