/*
 * Downloads an XML update manifest on a background worker, compares the running application and
 * the firmware of connected devices against it, and shows a modal update dialog. CheckForUpdates
 * reads the options from settings and may finish at once for a disabled automatic check; otherwise
 * it starts the worker. The worker's DoWork runs FillReader, FillXmlList, CheckUpdateApplication,
 * DevicesToCheck and FillUpdateDevices in that order, writing every result into the shared view
 * model. RunWorkerCompleted then decides whether the dialog is shown. The flag
 * checkForUpdatesDoneCalled, set through CallDone, is shared by both stages and stops the dialog
 * for a run that was already finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows;
using System.Xml;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.LibVisual.Wpf.ViewModels;
using ElsaFen.LibVisual.Wpf.Views;
using ElsaFen.LibVisual.Wpf.Windows;

namespace ElsaFen.LibVisual.Wpf.Helper
{
    /// <summary>
    /// This class is responsible for checking for updates.
    /// </summary>
    public class CheckForUpdateHelper : ICheckForUpdateHelper, IDisposable
    {
        /// <summary>
        /// Recreated by each StartCheckForUpdates; the previous instance is disposed first, so only
        /// one worker is held at a time.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Set when a worker is started; StartCheckForUpdates returns without work while it is
        /// true, and CheckForUpdates resets it before each run.
        /// </summary>
        private bool checkedForUpdates;
        /// <summary>
        /// True for a check started automatically rather than by the user; it decides whether the
        /// Never interval and HasToCheck apply, whether an open modal window blocks the view, and
        /// whether a "no update" result is shown.
        /// </summary>
        private bool automaticCheck;
        /// <summary>
        /// Set by CallDone; when true at worker completion, no view is shown. Reset at the start of
        /// each CheckForUpdates.
        /// </summary>
        private bool checkForUpdatesDoneCalled;

        /// <summary>
        /// One parameter object is reused for every dialog and overwritten in ShowUpdatesFoundView
        /// before each show.
        /// </summary>
        private readonly ModalWindowParmeters windowParam = new ModalWindowParmeters();

        /// <summary>Initializes a new instance of the <see cref="CheckForUpdateHelper" /> class.</summary>
        /// <param name="messageLogger">The logger.</param>
        /// <param name="callAction">Optional callback function.</param>
        public CheckForUpdateHelper(IMessageLogger messageLogger, Action callAction = null)
        {
            checkForUpdatesDoneCalled = false;
            MessageLogger = messageLogger;
            ViewModel = new CheckForUpdateViewModel(callAction);
            // With these defaults DevicesToCheck polls the device service at most 10 times and
            // sleeps 500 ms after each empty poll, so it waits up to 5 seconds.
            Retries = 10;
            InternalDelay = 500;
        }

        /// <summary>
        /// Gets the message logger.
        /// </summary>
        public IMessageLogger MessageLogger { get; }

        /// <summary>
        /// Gets or sets value for delay sleeps.
        /// </summary>
        /// <value>The delay sleeps.</value>
        internal int InternalDelay { get; set; }

        /// <summary>
        /// Gets or sets value for check iterations.
        /// </summary>
        /// <value>The delay.</value>
        internal int Retries { get; set; }

        /// <summary>
        /// Holds the options, connection state and found updates; filled on the worker thread and
        /// then handed to the dialog. It is null after Dispose, so no other method may be used
        /// after disposing.
        /// </summary>
        private CheckForUpdateViewModel ViewModel { get; set; }

        #region IDisposable

        /// <summary>
        /// Disposes the specified method, guard false.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region public methods

        /// <summary>
        /// Checks for updates.
        /// </summary>
        /// <param name="automatic">if set to <c>true</c> [automatic].</param>
        public void CheckForUpdates(bool automatic)
        {
            Log(LoggerLevels.Debug, @"CheckForUpdates method start");

            automaticCheck = automatic;
            checkedForUpdates = false;
            checkForUpdatesDoneCalled = false;

            // Options are re-read from the settings on each call, so changes made between checks
            // take effect.
            ViewModel.Options = Settings.Instance.Proto.CheckForUpdatesOptions;

            // A Never interval only blocks automatic checks; a manual check still runs.
            if (ViewModel.Options.CheckForUpdates == CheckForUpdatesInterval.Never
                && automaticCheck)
            {
                // Marks the run as done without starting a worker, so no completion handler and no
                // view follow.
                CallDone();
                return;
            }

            // Set the default registered device.
            ViewModel.Options.AddDefaultUpdateDeviceType();

            // Runs asynchronously; this method returns before the download finishes.
            StartCheckForUpdates();

            Log(LoggerLevels.Debug, @"CheckForUpdates method end");
        }

        #endregion // public methods

        #region protected methods

        /// <summary>
        /// Disposes the specified method, guard false.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing)
        {
            // Managed parts are released only when called from Dispose(); the view model reference
            // is cleared either way.
            if (disposing)
            {
                //could be null
                DisposeBackGroundWorker();
                ViewModel?.Dispose();
            }

            ViewModel = null;
        }

        #endregion // protected methods

        #region private methods
        /// <summary>
        /// Returns true only when a multiple-progress service is registered, non-null and reports
        /// its dialog as shown; false in every other case.
        /// </summary>
        private bool IsProgressActive()
        {
            IMultipleProgressService mpDialog = null;
            var isShown = false;

            if (ServiceAggregator.Contains<IMultipleProgressService>())
            {
                mpDialog = ServiceAggregator.Get<IMultipleProgressService>(); // should not be null here, is registered on module init.
            }

            if (mpDialog != null)
            {
                isShown = mpDialog.DialogIsShown;
            }

            return isShown;
        }

        /// <summary>
        /// Because CheckForUpdates resets checkedForUpdates just before calling this, that path
        /// always starts a new worker; the guard only stops a second start without a reset.
        /// </summary>
        private void StartCheckForUpdates()
        {
            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.DelayTimerTick(). checkedForUpdates = " +
                              checkedForUpdates);

            if (checkedForUpdates)
            {
                return;
            }

            checkedForUpdates = true;

            DisposeBackGroundWorker();
            backgroundWorker = new BackgroundWorker { WorkerReportsProgress = false, WorkerSupportsCancellation = false };
            backgroundWorker.DoWork += BackgroundWorkerDoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorkerRunWorkerCompleted;

            // DoWork runs on a thread-pool thread; when started from the UI thread,
            // RunWorkerCompleted is raised back on that thread, where the dialog can be shown.
            backgroundWorker.RunWorkerAsync();

            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.DelayTimerTick() end");
        }

        /// <summary>
        /// Defaults to true when no modal dialog service is registered, so an automatic check then
        /// never shows its view from the completion handler.
        /// </summary>
        private bool IsThereAModalWindow()
        {
            var there = true;

            if (ServiceAggregator.Contains<IModalDialogService>())
            {
                there = ServiceAggregator.Get<IModalDialogService>().HasOpenWindow;
            }

            return there;
        }

        private void BackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // An automatic check that the options say is not yet due ends here; CallDone makes the
            // completion handler skip the view.
            if (automaticCheck && !ViewModel.Options.HasToCheck())
            {
                CallDone();
                return;
            }

            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.BackgroundworkerDoWork() start");

            XmlTextReader xmlTextReader;
            MemoryStream stream;
            // Both outputs are null when the download fails; the parsing block is then skipped and
            // ConnectionEstablish stays false.
            FillReader(out xmlTextReader, out stream);

            try
            {
                if (xmlTextReader != null)
                {
                    ViewModel.ConnectionEstablish = true;

                    var updateXml = FillXmlList(xmlTextReader);
                    // The application update is decided first, then devices; DevicesToCheck may
                    // block this worker thread for up to Retries × InternalDelay ms.
                    ViewModel.ApplicationUpdateFound = CheckUpdateApplication(updateXml);

                    var devicesToCheck = DevicesToCheck();
                    FillUpdateDevices(updateXml, devicesToCheck);

                    if (ViewModel.Options != null)
                    {
                        // LastUpdate is recorded whenever the download succeeded, including when
                        // parsing stopped early on an error.
                        ViewModel.Options.LastUpdate = DateTime.Now;
                    }
                }
            }
            finally
            {
                // Closing here also covers an exception thrown before FillXmlList closed the
                // reader itself.
                stream?.Close();
                xmlTextReader?.Close();

                Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.BackgroundworkerDoWork() end");
            }
        }

        private void BackgroundWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.BackgroundworkerRunWorkerCompleted() start");

            // A worker exception is only logged; the method goes on and may still show the view
            // with whatever the view model holds.
            if (e.Error != null)
            {
                Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.BackgroundworkerRunWorkerCompleted() Error");
            }

            if (e.Cancelled)
            {
                Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.BackgroundworkerRunWorkerCompleted() Cancelled");
                throw new ArgumentException(@"Cancellation not allowed");
            }

            // Skipped when CallDone already ran on the worker, that is, for an automatic check
            // that was not due.
            if (!checkForUpdatesDoneCalled)
            {
                // Don't show the view while a progress dialog is active.
                if (IsProgressActive())
                    return;

                // Don't show the view of an automatic check while a modal window is open.
                if (IsThereAModalWindow() && automaticCheck)
                    return;

                ShowUpdatesFoundView();
            }

            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.BackgroundworkerRunWorkerCompleted() end");
        }

        /// <summary>
        /// Downloads the manifest into memory and wraps it in an XmlTextReader; on any failure both
        /// outputs are null and ConnectionEstablish is false. The caller must close both.
        /// </summary>
        private void FillReader(out XmlTextReader xmlTextReader, out MemoryStream stream)
        {
            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.FillReader() start");

            // Falls back to the fixed manifest address when the product manager gives a null or
            // empty URL.
            var url = string.IsNullOrEmpty(ProductManager.Instance.UpdateUrl) ? "https://updates.example/software/updates/product_info.xml" : ProductManager.Instance.UpdateUrl;

            using (var webClient = new WebClient())
            {
                ViewModel.ConnectionEstablish = true;

                try
                {
                    if (ViewModel.Options.UseProxy && !string.IsNullOrEmpty(ViewModel.Options.ProxyServer))
                    {
                        string proxyString = "http://" + ViewModel.Options.ProxyServer + ":" + ViewModel.Options.ProxyPort + "/";
                        var proxy = new WebProxy(proxyString, true);
                        webClient.Proxy = proxy;

                        Log(LoggerLevels.Info, @"Proxy: " + proxyString);
                    }
                    else
                    {
                        ServicePointManager.Expect100Continue = true;
                        // These ServicePointManager settings are process-wide; assigning Tls12
                        // alone leaves TLS 1.2 as the only protocol offered for later connections
                        // in the process.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        webClient.Proxy = WebRequest.GetSystemWebProxy();
                    }

                    var downloadStein = webClient.DownloadString(url);

                    // ASCII encoding replaces each non-ASCII character with '?' before the text
                    // reaches the parser.
                    var bytes = Encoding.ASCII.GetBytes(downloadStein);

                    stream = new MemoryStream(bytes);
                    // A null XmlResolver keeps the reader from resolving external resources, such
                    // as a DTD, referenced by the manifest.
                    xmlTextReader = new XmlTextReader(stream) { XmlResolver = null };
                }
                catch (Exception ex)
                {
                    // Logged as handled; the check continues without a reader.
                    LogEx(ex.Message, ex, true);
                    xmlTextReader = null;
                    stream = null;
                    ViewModel.ConnectionEstablish = false;
                }
            }

            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.FillReader() end");
        }

        /// <summary>
        /// Streams the manifest once and builds one entry per product. A product element starts a
        /// new entry from its guid and productname attributes, productversion fills in the version,
        /// and the text of downloadpath adds the entry to the list. Element and attribute names are
        /// matched after lowering, so case does not matter.
        /// </summary>
        private List<UpdateXmlElement> FillXmlList(XmlReader xmlTextReader)
        {
            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.FillXmlList() start");

            var updateXml = new List<UpdateXmlElement>();
            UpdateXmlElement element = null;

            // Keeps the most recent element name so that a later Text node can tell which element
            // it belongs to.
            var name = string.Empty;

            try
            {
                while (xmlTextReader.Read())
                {
                    switch (xmlTextReader.NodeType)
                    {
                        case XmlNodeType.Element: // The node is an element.

                            name = xmlTextReader.Name.ToLower();

                            if (name == @"product")
                            {
                                element = new UpdateXmlElement();

                                while (xmlTextReader.MoveToNextAttribute())
                                {
                                    if (xmlTextReader.Name.ToLower() == @"guid")
                                    {
                                        element.ProductGuid = xmlTextReader.Value;
                                    }
                                    else if (xmlTextReader.Name.ToLower() == @"productname")
                                    {
                                        element.ProductName = xmlTextReader.Value;
                                    }
                                }
                            }
                            else if (name == @"productversion" && element != null)
                            {
                                var vMajor = 0;
                                var vMinor = 0;
                                var vRelease = 0;
                                var vBuild = 0;

                                while (xmlTextReader.MoveToNextAttribute())
                                {
                                    if (xmlTextReader.Name.ToLower() == @"vdigits" && !string.IsNullOrEmpty(xmlTextReader.Value))
                                    {
                                        // vdigits selects how many version parts are used below;
                                        // attributes may come in any order because the Version is
                                        // built only after the loop.
                                        element.Digits = Convert.ToInt32(xmlTextReader.Value);
                                    }

                                    if (xmlTextReader.Name.ToLower() == @"major")
                                    {
                                        // ReadContentAsInt throws on a non-integer value, which
                                        // ends parsing through the outer catch.
                                        vMajor = xmlTextReader.ReadContentAsInt();
                                    }

                                    if (xmlTextReader.Name.ToLower() == @"minor")
                                    {
                                        vMinor = xmlTextReader.ReadContentAsInt();
                                    }

                                    if (xmlTextReader.Name.ToLower() == @"release")
                                    {
                                        vRelease = xmlTextReader.ReadContentAsInt();
                                    }

                                    if (xmlTextReader.Name.ToLower() == @"build")
                                    {
                                        vBuild = xmlTextReader.ReadContentAsInt();
                                    }
                                }

                                // Example: vdigits="3", major="2", minor="1", release="5" gives
                                // 2.1.5 and build is ignored; any other digit count gives 0.0.0.0.
                                if (element.Digits == 2)
                                {
                                    element.ProductVersion = new Version(vMajor, vMinor);
                                }
                                else if (element.Digits == 3)
                                {
                                    element.ProductVersion = new Version(vMajor, vMinor, vRelease);
                                }
                                else if (element.Digits == 4)
                                {
                                    element.ProductVersion = new Version(vMajor, vMinor, vRelease, vBuild);
                                }
                                else
                                {
                                    element.ProductVersion = new Version(0, 0, 0, 0);
                                }
                            }

                            break;

                        case XmlNodeType.Text:

                            // name is still the last element opened, so text directly inside
                            // downloadpath adds the current entry. The list holds a reference, so
                            // a productversion read later for the same product still changes it.
                            if (name == @"downloadpath" && element != null)
                            {
                                element.DownloadPath = xmlTextReader.Value;
                                updateXml.Add(element);
                            }

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A malformed manifest marks the connection as failed but still returns the
                // entries collected before the error.
                ViewModel.ConnectionEstablish = false;
                LogEx(@"Update-XML not readable", ex, true);
            }
            finally
            {
                // The reader is closed here, so the caller cannot read from it again.
                xmlTextReader.Close();
            }

            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.FillXmlList() end");

            return updateXml;
        }

        /// <summary>
        /// Returns true for the first entry whose ProdGuid equals the application GUID and whose
        /// version is strictly higher than the running one, storing that entry's path and version
        /// in the view model; equal or lower versions are ignored.
        /// </summary>
        private bool CheckUpdateApplication(IEnumerable<UpdateXmlElement> xml)
        {
            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.CheckUpdateApplication() start");

            var result = false;

            foreach (var X in xml)
            {
                if (X.ProdGuid.Equals(ProductManager.Instance.ApplicationGuid) &&
                    X.ProductVersion > ProductManager.Instance.ProductVersion)
                {
                    ViewModel.DownloadPathApplication = X.DownloadPath;
                    ViewModel.ApplicationVersion = X.ProductVersion;
                    result = true;
                    break;
                }
            }

            Log(LoggerLevels.Debug,
                @"CheckForUpdates.ModuleController.CheckUpdateApplication() end. SequenceResult = " +
                result);

            return result;
        }

        /// <summary>
        /// Waits for the device information service to report at least one device, then returns all
        /// reported devices once for each configured device type named SmartCheckFirmware; with no
        /// such type the list is empty.
        /// </summary>
        private List<DeviceInformation> DevicesToCheck()
        {
            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.DevicesToCheck() start");

            if (ServiceAggregator.Contains<IDeviceInformationService>())
            {
                if (ServiceAggregator.Get<IDeviceInformationService>() != null)
                {
                    int retries = Retries;
                    // retries-- > 1 tests before decrementing, so the body runs Retries times:
                    // Retries 10 gives at most 10 polls and 10 sleeps, and a value of 0 or 1 gives
                    // a single poll.
                    do
                    {
                        if (ServiceAggregator.Get<IDeviceInformationService>().DeviceInformations.ToList().Count > 0)
                            break;

                        Thread.Sleep(InternalDelay);
                    } while (retries-- > 1);
                }
            }

            var deviceInformations = new List<DeviceInformation>();

            // A null type list is treated as empty.
            foreach (var deviceType in ViewModel.Options.UpdateDevicesTypes ?? new List<DeviceType>())
            {

                if (deviceType.DeviceName == @"SmartCheckFirmware" && ServiceAggregator.Contains<IDeviceInformationService>())
                {
                    foreach (var spm in ServiceAggregator.Get<IDeviceInformationService>().DeviceInformations)
                    {
                        deviceInformations.Add(spm);
                    }
                }
            }

            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.DevicesToCheck() end");

            return deviceInformations;
        }

        /// <summary>
        /// Splits the devices into a USB group and a KNoon group, matches each group to one
        /// manifest entry by product name, and lets CheckForDeviceGroup record outdated devices.
        /// Devices of other types are not compared.
        /// </summary>
        private void FillUpdateDevices(List<UpdateXmlElement> xml, List<DeviceInformation> devicesToCheck)
        {
            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.FillUpdateDevices() start");

            if (devicesToCheck == null)
                return;

            var devicesUsb = new List<DeviceInformation>();
            var devicesKNoon = new List<DeviceInformation>();

            foreach (var info in devicesToCheck)
            {
                if (info.DeviceType == SmartProductId.SmartEasyKit ||
                    info.DeviceType == SmartProductId.Mk2_SmartMonitor ||
                    info.DeviceType == SmartProductId.Mk2_iPro_ProLinkVibration ||
                    info.DeviceType == SmartProductId.QuickCollector5 ||
                    info.DeviceType == SmartProductId.QuickCollector4 ||
                    info.DeviceType == SmartProductId.OmniWinch ||
                    info.DeviceType == SmartProductId.NachshimiEaseKit)
                {
                    devicesUsb.Add(info);
                }

                if (info.DeviceType == SmartProductId.KNoonSmartAnalyser)
                {
                    devicesKNoon.Add(info);
                }
            }

            // The USB group is compared against the ProLinkFirmware entry; when that entry is
            // missing, the group is left unchecked.
            var smartMonitor = GetSpecificUpdateXmlElement(@"ProLinkFirmware", xml);

            if (smartMonitor != null)
            {
                CheckForDeviceGroup(smartMonitor, devicesUsb);
            }

            var knoon = GetSpecificUpdateXmlElement(SmartProductId.KNoon.ToString(), xml);

            if (knoon != null)
            {
                CheckForDeviceGroup(knoon, devicesKNoon);
            }

            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.FillUpdateDevices() end");
        }

        /// <summary>
        /// Uppercases the searched name and removes "PRODUCT" from it, then returns the first entry
        /// whose uppercased ProductName equals the result, or null. For example "KNoonProduct"
        /// becomes "KNOON". Only the searched name is stripped, never the manifest names.
        /// </summary>
        private UpdateXmlElement GetSpecificUpdateXmlElement(string productName, List<UpdateXmlElement> updateXml)
        {
            productName = productName.ToUpper();
            productName = productName.Replace("PRODUCT", string.Empty);

            foreach (var updateXmlElement in updateXml)
            {
                if (updateXmlElement.ProductName.ToUpper() == productName)
                {
                    return updateXmlElement;
                }
            }

            return null;
        }

        /// <summary>
        /// Adds every device whose firmware is strictly lower than the entry's version to
        /// UpdateDevices, and adds a single update item for the whole group only when at least one
        /// device qualified.
        /// </summary>
        private void CheckForDeviceGroup(UpdateXmlElement updateElement, List<DeviceInformation> deviceGroup)
        {
            var update = false;

            foreach (var spm in deviceGroup)
            {
                if (spm.FirmwareVersion < updateElement.ProductVersion)
                {
                    ViewModel.UpdateDevices.Add(spm);
                    update = true;
                }
            }

            if (update)
            {
                ViewModel.AddUpdateItem(updateElement.DownloadPath, updateElement.ProductVersion);
            }
        }

        /// <summary>
        /// Sets FirmwareUpdateFound from UpdateDevices, then shows the dialog when any update was
        /// found, when the check was manual, or when an automatic check is set to report "no
        /// update". CallDone follows whether or not the dialog was shown.
        /// </summary>
        private void ShowUpdatesFoundView()
        {
            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.ShowUpdatesFoundView() start");

            ViewModel.FirmwareUpdateFound = ViewModel.UpdateDevices != null && ViewModel.UpdateDevices.Count > 0;

            if (!ViewModel.ConnectionEstablish)
            {
                Log(LoggerLevels.Error, Strings.ConnectionVersionPageCouldNotEstablish);
            }

            Log(LoggerLevels.Debug, @"updateApplication = " + ViewModel.ApplicationUpdateFound);
            Log(LoggerLevels.Debug, @"FirmwareUpdateFound = " + ViewModel.FirmwareUpdateFound);
            Log(LoggerLevels.Debug, @"ShowUpdateNotAvailable = " + ViewModel.Options.ShowUpdateNotAvailable);
            Log(LoggerLevels.Debug, @"connectionEstablish = " + ViewModel.ConnectionEstablish);
            Log(LoggerLevels.Debug, @"automaticCheck = " + automaticCheck);

            if (ViewModel.ApplicationUpdateFound || ViewModel.FirmwareUpdateFound ||
                 !automaticCheck || (automaticCheck && ViewModel.Options.ShowUpdateNotAvailable))
            {

                // Registers a modal dialog service on demand for a manual check; an automatic
                // check never reaches this point without one, since IsThereAModalWindow then
                // returns true.
                if (!ServiceAggregator.Contains<IModalDialogService>())
                {
                    ServiceAggregator.Add(new ModalDialogService<WindowWhite>(ApplicationKind.Wpf));
                }

                var modal = ServiceAggregator.Get<IModalDialogService>();

                windowParam.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                windowParam.Height = 500;
                windowParam.MinWidth = 710;
                windowParam.MaxWidth = 750;
                // With firmware results the window keeps at least 500 px height and sizes only its
                // width to the content; otherwise it sizes both ways from a 200 px minimum height.
                windowParam.MinHeight = ViewModel.FirmwareUpdateFound ? 500 : 200;
                windowParam.SizeToContent = ViewModel.FirmwareUpdateFound ? System.Windows.SizeToContent.Width : System.Windows.SizeToContent.WidthAndHeight;
                windowParam.ResizeMode = System.Windows.ResizeMode.CanResize;
                windowParam.ShowInTaskbar = false;
                windowParam.Title = Strings.AvailableUpdates;
                windowParam.WindowId = @"UpdateCheckId";

                modal.ShowDialog<CheckForUpdateView>(ViewModel, windowParam);
            }

            CallDone();
            Log(LoggerLevels.Debug, @"CheckForUpdates.ModuleController.ShowUpdatesFoundView() end");
        }

        private void CallDone()
        {
            checkForUpdatesDoneCalled = true;
        }

        private void Log(LoggerLevels level, object message)
        {
            MessageLogger?.Log(level, message);
        }

        /// <summary>
        /// Unsubscribes DoWork and disposes the worker, then clears the reference so
        /// StartCheckForUpdates can create a new one.
        /// </summary>
        private void DisposeBackGroundWorker()
        {
            if (backgroundWorker != null)
            {
                backgroundWorker.DoWork -= BackgroundWorkerDoWork;
                backgroundWorker.Dispose();
            }

            backgroundWorker = null;
        }

        private void LogEx(object message, Exception exception, bool handeled)
        {
            MessageLogger?.LogEx(message, exception, handeled);
        }
        #endregion // private methods
    }
}
