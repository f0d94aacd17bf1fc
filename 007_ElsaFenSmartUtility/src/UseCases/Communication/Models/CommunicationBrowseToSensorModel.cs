/*
 * Opens the web login page of each selected sensor in a browser. OpenWebBrowser turns every device
 * in SelectedDevices into a smartFixURI address: a bare login page in maintenance mode, or
 * otherwise one carrying the user, an encrypted password, the device identity, the UI language and
 * query flags chosen from Result. Each address is queued on BrowserHelper, which is created lazily
 * unless one is assigned, and the browser processes are started once after the loop.
 */
using System;
using System.Runtime.CompilerServices;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    /// <summary>
    /// Provides all properties and methods for browse to sensor web page
    /// </summary>
    public class CommunicationBrowseToSensorModel : Common.Models.BaseModel, ICommunicationSuBrowseToSensorModel
    {
        private LibInternal.Basics.Enumerations.BrowseToSensorResult result;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommunicationBrowseToSensorModel() : base()
        {
            // NONE has no case of its own in OpenWebBrowser, so an untouched model falls to the
            // default branch and requests SetAppConfig.
            Result = BrowseToSensorResult.NONE;
        }

        // BrowserHelper collects the URIs to open and starts the browser processes for them.
        public LibInternal.Basics.OSTools.IWpfBrowserProcessHelper BrowserHelper
        {
            get
            {
                // Created on first read with CheckForInternetExplorer set; an instance assigned
                // through the setter beforehand replaces it.
                return browserHelper ?? ( browserHelper = new WpfBrowserProcessHelper() { CheckForInternetExplorer = true } );
            }
            set
            {
                browserHelper = value;
            }
        }

        private LibInternal.Basics.OSTools.IWpfBrowserProcessHelper browserHelper;

        public BrowseToSensorResult Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
                RaisePropertyChanged(() => Result);
            }
        }


        // OpenWebBrowser builds a login URI for each of the SelectedDevices, adds it to the
        // browser helper and starts the browser processes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OpenWebBrowser()
        {
            // A null selection returns before any browser is started, while an empty one skips the
            // loop but still reaches StartWpfBrowserProcesses.
            if (SelectedDevices == null)
            {
                return;
            }

            foreach (var device in SelectedDevices)
            {
                string user = device.User;
                string pass = device.Password.Value;

                // The key is 16 characters long: four zeros, a four-digit year, then two digits
                // each for month, day, hour and minute, so the encrypted password differs from
                // minute to minute.
                string yearMonthDay = $"0000{DateTime.Now.Year:0000}{DateTime.Now.Month:00}{DateTime.Now.Day:00}{DateTime.Now.Hour:00}{DateTime.Now.Minute:00}";
                pass = AesForJavaScript.Encrypt(pass, yearMonthDay);

                string deviceComplete = $"{device.Name}_{device.SerialNumber}";

                // Percent signs in the name or serial are escaped as %25 so they survive as
                // literal characters in the URI.
                string deviceJavaScript = deviceComplete.Replace("%", "%25");

                var languageShortString = StringResourceHelper.GetSmartCheckLanguageShortString();

                string templateStringBrowse;
                string templateStringFwVersion;

                if(device.MaintenanceMode)
                {
                    // Maintenance mode uses neither the port nor any query string, so no
                    // credentials, device id or language are passed.
                    templateStringBrowse = $"smartFixURI://{device.Address}/UI/site/login.html";
                    templateStringFwVersion = $"FW-Version: {device.MaintenanceVersionString}</b></p>";
                }
                else
                {
                    string deviceFunctionParameters;
                    // Both CONFIG_RECEIVED and the default case add SetAppConfig, and
                    // PARAMS_RECEIVED adds no flag at all.
                    switch (Result)
                    {
                        case BrowseToSensorResult.CONFIG_RECEIVED:
                            {
                                deviceFunctionParameters = "&SetAppConfig=true";
                                break;
                            }
                        case BrowseToSensorResult.ENTER_PIN:
                            {
                                deviceFunctionParameters = "&EnterPin=true";
                                break;
                            }
                        case BrowseToSensorResult.PARAMS_RECEIVED:
                            {
                                deviceFunctionParameters = "";
                                break;
                            }
                        case BrowseToSensorResult.NEW_PIN_ENTERED:
                            {
                                deviceFunctionParameters = "&EnterNewPin=true";
                                break;
                            }
                        default:
                            {
                                deviceFunctionParameters = "&SetAppConfig=true";
                                break;
                            }
                    }

                    templateStringBrowse =
                                                $"smartFixURI://{device.Address}:{device.TcpPort}/UI/site/login.html?simpleLoginSensor=true{deviceFunctionParameters}&u={user}&p={pass}&t=uid={deviceJavaScript}&lang={languageShortString}";

                    templateStringFwVersion = $"FW-Version: {device.FirmwareVersionString}</b></p>";
                }


                // The HTML fragment with the firmware version is appended after the address, and
                // the whole string is parsed by new Uri. A string that Uri rejects throws
                // UriFormatException, which leaves the remaining devices unqueued and the browser
                // unstarted.
                string templateString = $"{templateStringBrowse}<br /><p style=\"text-align:center;\"><b>{templateStringFwVersion}";

                BrowserHelper.ProcessUris.Add(new Uri(templateString));

            }

            // Runs once, after every device has been queued.
            BrowserHelper.StartWpfBrowserProcesses();
        }


        
    }
}
