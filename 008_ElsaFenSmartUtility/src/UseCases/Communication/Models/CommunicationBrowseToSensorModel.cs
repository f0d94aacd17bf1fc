/*
 * Builds one web-interface address per selected sensor and hands all of them to a browser helper,
 * which opens them after the loop. For each device the password is encrypted with a key built from
 * the current local time. The page shown is chosen from the Result value. Devices in maintenance
 * mode get a separate maintenance page without credentials or language.
 */
using System;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    public class CommunicationBrowseToSensorModel : BaseModel, ICommunicationSuBrowseToSensorModel
    {
        #region Url

        /// <summary>
        /// Placeholders in order: address, TCP port, page action, user, encrypted password, title,
        /// language short code.
        /// </summary>
        private const string Formatstring = "http://{0}:{1}/html/index.html?action={2}&userid={3}&password={4}&title={5}&locale={6}";

        private const string HttpGetActionShowConfiguration = "showConfiguration";

        // Im Cgi - Code der Standardwebseiten festgelegte Schlüsselwörter (KeyWords)
        private const string HttpGetActionShowLiveView = "showLiveView";
        private const string HttpGetActionShowMeasuringdate = "showDataView";
        private const string HttpGetActionShowReport = "showReport";
        private const string HttpGetActionShowStatus = "showStatus";

        /// <summary>
        /// Backing field for Result, which decides the page OpenWebBrowser requests.
        /// </summary>
        private BrowseToSensorResult result;

        #endregion

        #region Properties

        private IWpfBrowserProcessHelper browserHelper;

        public IWpfBrowserProcessHelper BrowserHelper
        {
            // Created on first access with the Internet Explorer check enabled; the setter lets
            // another helper be injected before the first use.
            get { return browserHelper ?? (browserHelper = new WpfBrowserProcessHelper { CheckForInternetExplorer = true }); }
            set { browserHelper = value; }
        }

        public BrowseToSensorResult Result
        {
            get { return result; }
            set
            {
                result = value;
                RaisePropertyChanged("Result");
            }
        }

        #endregion

        #region Constructor

        public CommunicationBrowseToSensorModel()
        {
            // OpenState matches no case in the switch, so a model whose Result is never changed
            // opens the status page.
            Result = BrowseToSensorResult.OpenState;
        }

        #endregion

        #region Methods

        public void OpenWebBrowser()
        {
            // With no selection the method returns before the browser helper is started.
            if (SelectedDevices == null)
            {
                return;
            }

            foreach (var selectedDevice in SelectedDevices)
            {
                string browseUserName = selectedDevice.User;
                string browsePassword = selectedDevice.Password.Value;

                // The key is four literal zeros followed by a four-digit year and two-digit month,
                // day, hour and minute, which gives 16 characters. It changes every minute.
                string timeString = string.Format("0000{0:0000}{1:00}{2:00}{3:00}{4:00}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute);
                browsePassword = AesForJavaScript.Encrypt(browsePassword, timeString);

                string sensorName = string.Format("{0} {1}", selectedDevice.Name, selectedDevice.SerialNumber);
                // Spaces are escaped so the title stays one query value, for example name "A" and
                // serial "1" become "A%201".
                sensorName = sensorName.Replace(" ", "%20");

                string languageString = StringResourceHelper.GetSmartCheckLanguageShortString();

                // Url und Versionsstring 
                string url;
                string versionStringHtmlGet;
                if (selectedDevice.MaintenanceMode)
                {
                    // wenn es Maintenance ist dann keine Angabe zur Sprache aufgrund Fehler (+String) in der Web-Oberfläche
                    url = string.Format("http://{0}{1}", selectedDevice.Address, "/cgi-bin/adm/maintenance.cgi");
                    // The maintenance URL has no query string yet, so the version starts one with
                    // "?".
                    versionStringHtmlGet = string.Format("?cbr={0}", selectedDevice.MaintenanceVersionString);
                }
                else
                {
                    string browserViewPage;
                    // The switch maps each supported Result to a page keyword; any other value,
                    // including OpenState, falls back to the status page.
                    switch (Result)
                    {
                        case BrowseToSensorResult.OpenLiveView:
                            browserViewPage = HttpGetActionShowLiveView;
                            break;
                        case BrowseToSensorResult.OpenConfiguration:
                            browserViewPage = HttpGetActionShowConfiguration;
                            break;
                        case BrowseToSensorResult.MeasuringData:
                            browserViewPage = HttpGetActionShowMeasuringdate;
                            break;
                        case BrowseToSensorResult.OpenReport:
                            browserViewPage = HttpGetActionShowReport;
                            break;
                        default:
                            browserViewPage = HttpGetActionShowStatus;
                            break;
                    }

                    url = string.Format(Formatstring, selectedDevice.Address, selectedDevice.TcpPort, browserViewPage, browseUserName, browsePassword, sensorName, languageString);

                    // The normal URL already carries query parameters, so the version is appended
                    // with "&".
                    versionStringHtmlGet = string.Format("&cbr={0}", selectedDevice.FirmwareVersionString);
                }

                url = string.Format("{0}{1}", url, versionStringHtmlGet);
                BrowserHelper.ProcessUris.Add(new Uri(url));
            }

            // Called once after the loop, so every collected address is started together. It is
            // also called when SelectedDevices is empty.
            BrowserHelper.StartWpfBrowserProcesses();
        }

        #endregion
    }
}
