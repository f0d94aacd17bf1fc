/*
 * Checks for newer application and device firmware versions, and shows the results in a modal
 * dialog. CheckForUpdates loads the options and starts a BackgroundWorker. Its DoWork handler
 * downloads an XML product list, parses it into update entries, compares them with the installed
 * application version and the connected devices' firmware, and writes the findings into
 * CheckForUpdateViewModel. The completion handler then decides whether to show the dialog. The
 * flag checkForUpdatesDoneCalled is shared by these steps: once any step sets it, the dialog is
 * not shown.
 */
namespace ElsaFen.SmartUtility.Helpers
{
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
    using ElsaFen.LibInternal.Basics;
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces;
    using ElsaFen.LibInternal.Basics.Interfaces.Communication;
    using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
    using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
    using ElsaFen.LibInternal.Basics.ModalWindow;
    using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
    using ElsaFen.LibInternal.Basics.Services;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibInternal.Tools.Settings;
    using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
    using ElsaFen.LibVisual.Wpf;
    using ElsaFen.LibVisual.Wpf.Views;
    using ElsaFen.LibVisual.Wpf.ViewModels;
    using ElsaFen.LibVisual.Wpf.Windows;
    using ElsaFen.SmartUtility.Interfaces;

    /// <summary>
    /// Owns the worker and the view model, so Dispose should be called when the helper is no longer
    /// needed.
    /// </summary>
    public class CheckForUpdateHelper : ICheckForUpdateHelper, IDisposable
    {
        /// <summary>
        /// Recreated for every check. DisposeBackGroundWorker releases the previous worker first.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Reset by CheckForUpdates and set by StartCheckForUpdates, so a second start within the
        /// same check returns early.
        /// </summary>
        private bool checkedForUpdates;
        /// <summary>
        /// True for a scheduled check and false for a check the user asked for. It decides whether
        /// the interval, an open modal window and the "no update" setting suppress the dialog.
        /// </summary>
        private bool automaticCheck;
        /// <summary>
        /// Set by CallDone. If it is already true when the worker completes, the completion handler
        /// shows no dialog.
        /// </summary>
        private bool checkForUpdatesDoneCalled;

        /// <summary>
        /// windowParam instance.
        /// </summary>
        private readonly ModalWindowParmeters windowParam = new ModalWindowParmeters();

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckForUpdateHelper"/> class.
        /// </summary>
        /// <param name="messageLogger">An instance of the <see cref="IMessageLogger"/> object.</param>
        /// <param name="callAction">Runs when the dialog of the results has closed, or null.</param>
        public CheckForUpdateHelper(IMessageLogger messageLogger, Action callAction = null)
        {
            // Cleared here and again at each CheckForUpdates call, so each check starts without a
            // pending "done" state.
            this.checkForUpdatesDoneCalled = false;
            this.MessageLogger = messageLogger;
            this.ViewModel = new CheckForUpdateViewModel(callAction);
            // With these defaults, DevicesToCheck waits at most 10 × 500 ms = 5 seconds for the
            // device list to fill.
            this.Retries = 10;
            this.InternalDelay = 500;
        }

        /// <summary>
        /// Gets the message logger.
        /// </summary>
        public IMessageLogger MessageLogger { get; }

        /// <summary>
        /// Gets or sets the InternalDelay.
        /// </summary>
        internal int InternalDelay { get; set; }

        /// <summary>
        /// Gets or sets the Retries.
        /// </summary>
        internal int Retries { get; set; }

        /// <summary>
        /// Gets what the check found: the view model the dialog of the results shows.
        /// </summary>
        internal CheckForUpdateViewModel ViewModel { get; private set; }

        /// <summary>
        /// Standard dispose pattern. The finalizer is suppressed because managed resources are
        /// released here.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Entry point for every check. It resets the per-check flags before anything reads them,
        /// so one helper instance can be reused for later checks.
        /// </summary>
        public void CheckForUpdates(bool automatic)
        {
            this.Log(LoggerLevels.Debug, "CheckForUpdates method start");
            this.automaticCheck = automatic;
            this.checkedForUpdates = false;
            this.checkForUpdatesDoneCalled = false;
            // The view model holds the same options object the settings hold, so later changes
            // such as LastUpdate are made on the settings' object.
            this.ViewModel.Options = Settings.Instance.Proto.CheckForUpdatesOptions;

            // The "Never" interval only stops automatic checks. A manual check still runs, and no
            // worker is started when the check is skipped.
            if (this.ViewModel.Options.CheckForUpdates == CheckForUpdatesInterval.Never
                && this.automaticCheck)
            {
                this.CallDone();
                return;
            }

            // Called before the worker starts, because DevicesToCheck and FillUpdateDevices read
            // UpdateDevicesTypes on the worker thread.
            this.ViewModel.Options.AddDefaultUpdateDeviceType();
            this.StartCheckForUpdates();
            this.Log(LoggerLevels.Debug, "CheckForUpdates method end");
        }

        /// <summary>
        /// With disposing false, only the view model reference is dropped. The worker and the view
        /// model are disposed only when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                this.ViewModel = null;
                return;
            }

            this.DisposeBackGroundWorker();
            this.ViewModel?.Dispose();
            this.ViewModel = null;
        }

        /// <summary>
        /// Returns false when no progress service is registered, so a missing service never blocks
        /// the dialog.
        /// </summary>
        private bool IsProgressActive()
        {
            IMultipleProgressService multipleProgressService = null;
            if (ServiceAggregator.Contains<IMultipleProgressService>())
            {
                multipleProgressService = ServiceAggregator.Get<IMultipleProgressService>();
            }

            return multipleProgressService != null && multipleProgressService.DialogIsShown;
        }

        /// <summary>
        /// Runs the download and comparison off the calling thread. The completion handler then
        /// runs in the caller's synchronization context.
        /// </summary>
        private void StartCheckForUpdates()
        {
            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.DelayTimerTick(). checkedForUpdates = " + this.checkedForUpdates.ToString());
            if (this.checkedForUpdates)
            {
                return;
            }

            this.checkedForUpdates = true;
            // Drops any worker left over from a previous check before a new one is created, so at
            // most one worker is attached to this helper.
            this.DisposeBackGroundWorker();
            this.backgroundWorker = new BackgroundWorker()
                                  {
                                      WorkerReportsProgress = false,
                                      WorkerSupportsCancellation = false,
                                  };

            this.backgroundWorker.DoWork += this.BackgroundWorkerDoWork;
            this.backgroundWorker.RunWorkerCompleted += this.BackgroundWorkerRunWorkerCompleted;
            this.backgroundWorker.RunWorkerAsync();
            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.DelayTimerTick() end");
        }

        /// <summary>
        /// Defaults to true when no modal dialog service is registered. An automatic check
        /// therefore shows nothing until such a service exists.
        /// </summary>
        private bool IsThereAModalWindow()
        {
            bool modalWindowIsThere = true;
            if (ServiceAggregator.Contains<IModalDialogService>())
            {
                modalWindowIsThere = ServiceAggregator.Get<IModalDialogService>().HasOpenWindow;
            }

            return modalWindowIsThere;
        }

        /// <summary>
        /// Runs on the worker thread. The view model is filled here and only shown later by the
        /// completion handler.
        /// </summary>
        private void BackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Only automatic checks respect the interval. Setting the done flag makes the
            // completion handler skip the dialog.
            if (this.automaticCheck && !this.ViewModel.Options.HasToCheck())
            {
                this.CallDone();
                return;
            }

            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.BackgroundworkerDoWork() start");
            XmlTextReader xmlTextReader;
            MemoryStream stream;
            // Both out values are null if the download failed. In that case ConnectionEstablish is
            // already false and the parsing below is skipped.
            this.FillReader(out xmlTextReader, out stream);
            try
            {
                if (xmlTextReader != null)
                {
                    // Set again here because FillXmlList sets it to false if the XML cannot be
                    // parsed.
                    this.ViewModel.ConnectionEstablish = true;
                    List<UpdateXmlElement> xmlList = this.FillXmlList(xmlTextReader);
                    this.ViewModel.ApplicationUpdateFound = this.CheckUpdateApplication(xmlList);
                    List<DeviceInformation> devicesToCheck = this.DevicesToCheck();
                    this.FillUpdateDevices(xmlList, devicesToCheck);

                    if (this.ViewModel.Options != null)
                    {
                        // LastUpdate is stamped whenever the download succeeded, even if parsing
                        // failed part way. This timestamp presumably feeds the next HasToCheck
                        // decision.
                        this.ViewModel.Options.LastUpdate = DateTime.Now;
                    }
                }
            }
            finally
            {
                // This method owns the stream and reader created by FillReader, so it closes both
                // whether or not parsing throws.
                stream?.Close();
                xmlTextReader?.Close();
                this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.BackgroundworkerDoWork() end");
            }
        }

        /// <summary>
        /// A worker error is only logged. The flow still continues to the dialog decision with
        /// whatever the view model holds.
        /// </summary>
        private void BackgroundWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.BackgroundworkerRunWorkerCompleted() start");

            if (e.Error != null)
            {
                this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.BackgroundworkerRunWorkerCompleted() Error");
            }

            // hier in den main Thread zurueck
            if (e.Cancelled)
            {
                this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.BackgroundworkerRunWorkerCompleted() Cancelled");
                // The worker is created without cancellation support. A cancelled result is turned
                // into an ArgumentException on the completing thread.
                throw new ArgumentException("Cancellation not allowed");
            }

            // The dialog decision runs only if neither the skipped-interval path nor an earlier
            // dialog has already marked the check as done.
            if (!this.checkForUpdatesDoneCalled)
            {
                // While a progress dialog is visible, the results are not shown. The done flag
                // also stays false in that case.
                if (this.IsProgressActive())
                {
                    return;
                }

                // An automatic check never opens on top of another modal window. A manual check
                // does.
                if (this.IsThereAModalWindow() && this.automaticCheck)
                {
                    return;
                }

                this.ShowUpdatesFoundView();
            }

            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.BackgroundworkerRunWorkerCompleted() end");
        }

        /// <summary>
        /// Builds an XML reader over the downloaded text. The caller must close both out values;
        /// both are null after any failure.
        /// </summary>
        private void FillReader(out XmlTextReader xmlTextReader, out MemoryStream stream)
        {
            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.FillReader() start");
            const string UpdateUrl = "https://www.vendor.example/software/updates/product_info.xml";
            // The product manager's URL takes precedence. The built-in constant is used only when
            // that URL is null or empty.
            var url = string.IsNullOrEmpty(ProductManager.Instance.UpdateUrl) ? UpdateUrl : ProductManager.Instance.UpdateUrl;

            using (var client = new WebClient())
            {
                // Assumed true up front. It stays true only if the download and the reader setup
                // both succeed.
                this.ViewModel.ConnectionEstablish = true;
                try
                {
                    // A proxy from the options is used only when it is enabled and has a server
                    // name. Otherwise the system proxy applies.
                    if (this.ViewModel.Options.UseProxy && !string.IsNullOrEmpty(this.ViewModel.Options.ProxyServer))
                    {
                        var proxy = "http://" + this.ViewModel.Options.ProxyServer + ":" + this.ViewModel.Options.ProxyPort + "/";
                        var webProxy = new WebProxy(proxy, true);
                        client.Proxy = webProxy;
                        this.Log(LoggerLevels.Notice, "Proxy: " + proxy);
                    }
                    else
                    {
                        client.Proxy = WebRequest.GetSystemWebProxy();
                    }

                    var webAnswer = client.DownloadString(url);
                    // The downloaded text is re-encoded as ASCII bytes so the XML reader can read
                    // it from a MemoryStream. Characters outside ASCII become '?' in the process.
                    var byteArray = Encoding.ASCII.GetBytes(webAnswer);
                    stream = new MemoryStream(byteArray);
                    // A null XmlResolver stops the reader from fetching external DTDs or entities
                    // that the document refers to.
                    xmlTextReader = new XmlTextReader(stream) { XmlResolver = null };
                }
                catch (Exception e)
                {
                    // Any download or setup failure is logged as handled and not rethrown, so the
                    // worker itself completes normally.
                    this.LogEx(e.Message, e, true);
                    xmlTextReader = null;
                    stream = null;
                    this.ViewModel.ConnectionEstablish = false;
                }
            }

            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.FillReader() end");
        }

        /// <summary>
        /// Streams through the XML and builds one entry per product. A product is added to the list
        /// only when text is found inside its downloadpath element. Element and attribute names are
        /// compared case-insensitively.
        /// </summary>
        private List<UpdateXmlElement> FillXmlList(XmlReader xmlTextReader)
        {
            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.FillXmlList() start");
            UpdateXmlElement xmlElement = null;
            var xmlUpdates = new List<UpdateXmlElement>();
            string valueType = string.Empty;
            try
            {
                // valueType keeps the name of the most recent element. Text nodes are therefore
                // matched to the element that opened last.
                while (xmlTextReader.Read())
                {
                    switch (xmlTextReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            valueType = xmlTextReader.Name.ToLower();
                            // Each product element starts a new entry. Version and download path
                            // elements that follow belong to this entry until the next product
                            // element.
                            if (valueType == "product")
                            {
                                xmlElement = new UpdateXmlElement();
                                // Only the guid and productname attributes are read. Any other
                                // attribute is ignored.
                                while (xmlTextReader.MoveToNextAttribute())
                                {
                                    if (xmlTextReader.Name.ToLower() == "guid")
                                    {
                                        xmlElement.ProductGuid = xmlTextReader.Value;
                                    }
                                    else if (xmlTextReader.Name.ToLower() == "productname")
                                    {
                                        xmlElement.ProductName = xmlTextReader.Value;
                                    }
                                }
                            }
                            else if (valueType == "productversion" && xmlElement != null)
                            {
                                // Missing version parts stay 0. For example, vdigits="3" with
                                // major 2, minor 5, release 1 gives version 2.5.1, and any build
                                // value is ignored.
                                var major = 0;
                                var minor = 0;
                                var release = 0;
                                var build = 0;
                                while (xmlTextReader.MoveToNextAttribute())
                                {
                                    // Convert.ToInt32 throws on text that is not a number. The
                                    // catch below then stops parsing, and the entries collected so
                                    // far are kept.
                                    if (xmlTextReader.Name.ToLower() == "vdigits" && !string.IsNullOrEmpty(xmlTextReader.Value))
                                    {
                                        xmlElement.Digits = Convert.ToInt32(xmlTextReader.Value);
                                    }

                                    if (xmlTextReader.Name.ToLower() == "major")
                                    {
                                        // ReadContentAsInt on an attribute reads that attribute's
                                        // value as an integer.
                                        major = xmlTextReader.ReadContentAsInt();
                                    }

                                    if (xmlTextReader.Name.ToLower() == "minor")
                                    {
                                        minor = xmlTextReader.ReadContentAsInt();
                                    }

                                    if (xmlTextReader.Name.ToLower() == "release")
                                    {
                                        release = xmlTextReader.ReadContentAsInt();
                                    }

                                    if (xmlTextReader.Name.ToLower() == "build")
                                    {
                                        build = xmlTextReader.ReadContentAsInt();
                                    }
                                }

                                if (xmlElement.Digits == 2)
                                {
                                    xmlElement.ProductVersion = new Version(major, minor);
                                }
                                else if (xmlElement.Digits == 3)
                                {
                                    xmlElement.ProductVersion = new Version(major, minor, release);
                                }
                                else if (xmlElement.Digits == 4)
                                {
                                    xmlElement.ProductVersion = new Version(major, minor, release, build);
                                }
                                else
                                {
                                    xmlElement.ProductVersion = new Version(0, 0, 0, 0);
                                }
                            }

                            break;
                        case XmlNodeType.Text:
                            // Adding the entry at this point means a product without a
                            // downloadpath text is never offered, even if it has a version.
                            if (valueType == "downloadpath" && xmlElement != null)
                            {
                                xmlElement.DownloadPath = xmlTextReader.Value;
                                // The same entry object is added again if another downloadpath
                                // text appears before the next product element.
                                xmlUpdates.Add(xmlElement);
                            }

                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // A parse error marks the connection as failed in the view model and is logged as
                // handled. The partial list is still returned.
                this.ViewModel.ConnectionEstablish = false;
                this.LogEx("Update-XML not readable", e, true);
            }
            finally
            {
                // The reader is closed here as well as by the caller. Closing an already closed
                // XmlTextReader has no effect.
                xmlTextReader.Close();
            }

            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.FillXmlList() end");
            return xmlUpdates;
        }

        /// <summary>
        /// Picks the first entry, in document order, that has the application GUID and a version
        /// greater than the installed one. Later, possibly higher, entries are not considered.
        /// </summary>
        private bool CheckUpdateApplication(IEnumerable<UpdateXmlElement> xml)
        {
            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.CheckUpdateApplication() start");
            var result = false;
            foreach (var item in xml)
            {
                if (!item.ProdGuid.Equals(ProductManager.Instance.ApplicationGuid) || item.ProductVersion <= ProductManager.Instance.ProductVersion)
                {
                    continue;
                }

                this.ViewModel.DownloadPathApplication = item.DownloadPath;
                this.ViewModel.ApplicationVersion = item.ProductVersion;
                result = true;
                break;
            }

            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.CheckUpdateApplication() end. SequenceResult = " + result.ToString());
            return result;
        }

        /// <summary>
        /// Collects the devices whose firmware should be compared. It first waits briefly for the
        /// device service to report any devices.
        /// </summary>
        private List<DeviceInformation> DevicesToCheck()
        {
            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.DevicesToCheck() start");
            if (ServiceAggregator.Contains<IDeviceInformationService>()
                && ServiceAggregator.Get<IDeviceInformationService>() != null)
            {
                var counter = this.Retries;
                // The device list is queried again on each pass. The loop ends as soon as at least
                // one device is reported, or when the retries run out.
                while (ServiceAggregator.Get<IDeviceInformationService>().DeviceInformations.ToList().Count <= 0)
                {
                    Thread.Sleep(this.InternalDelay);
                    // Post-decrement means with Retries 10 the checks see 10, 9, …, 1, so there
                    // are 10 sleeps. A Retries value of 0 or 1 still sleeps once.
                    if (counter-- <= 1)
                    {
                        break;
                    }
                }
            }

            var devices = new List<DeviceInformation>();
            // A null list of device types is treated as empty, so no devices are collected.
            var updateDevicesTypes = this.ViewModel.Options.UpdateDevicesTypes ?? new List<DeviceType>();
            foreach (var item in updateDevicesTypes)
            {
                var name = item.DeviceName;
                // Only a configured type with this exact name adds devices, and it adds every
                // reported device. If that type appears twice, the devices are added twice.
                if (name == "SmartCheckFirmware")
                {
                    foreach (var devInfo in ServiceAggregator.Get<IDeviceInformationService>().DeviceInformations)
                    {
                        devices.Add(devInfo);
                    }
                }
            }

            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.DevicesToCheck() end");
            return devices;
        }

        /// <summary>
        /// For each configured device type, finds the XML entries with that type's GUID. It then
        /// finds the devices whose hardware ID equals that GUID and whose firmware is older than
        /// the entry's version.
        /// </summary>
        private void FillUpdateDevices(List<UpdateXmlElement> xml, List<DeviceInformation> devicesToCheck)
        {
            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.FillUpdateDevices() start");
            if (devicesToCheck == null)
            {
                return;
            }

            var updateDevicesTypes = this.ViewModel.Options.UpdateDevicesTypes ?? new List<DeviceType>();
            foreach (var item in updateDevicesTypes)
            {
                foreach (var xmlElement in xml)
                {
                    // An entry is considered only if its GUID matches the device type. Entries for
                    // the application or for other types are skipped.
                    if (!item.DeviceGuid.Equals(xmlElement.ProdGuid))
                    {
                        continue;
                    }

                    foreach (var devInformation in devicesToCheck)
                    {
                        // Only devices of the same hardware ID with strictly older firmware
                        // qualify. Equal versions do not produce an update.
                        if (!devInformation.HardwareId.Equals(xmlElement.ProdGuid) || xmlElement.ProductVersion <= devInformation.FirmwareVersion)
                        {
                            continue;
                        }

                        // A device is added once for each matching entry that is newer than its
                        // firmware.
                        this.ViewModel.UpdateDevices.Add(devInformation);
                        // Path and version are overwritten by each match, so the view model ends
                        // up holding the last matching entry's values.
                        this.ViewModel.DownloadPathFirmware = xmlElement.DownloadPath;
                        this.ViewModel.FirmwareVersion = xmlElement.ProductVersion;
                    }
                }
            }

            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.FillUpdateDevices() end");
        }

        /// <summary>
        /// Runs in the completion handler. It decides from the view model's findings and the check
        /// mode whether the results dialog opens, and marks the check as done either way.
        /// </summary>
        private void ShowUpdatesFoundView()
        {
            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.ShowUpdatesFoundView() start");
            // Derived from the collected devices rather than set by FillUpdateDevices, so an empty
            // or null list means no firmware update.
            this.ViewModel.FirmwareUpdateFound = this.ViewModel.UpdateDevices != null && this.ViewModel.UpdateDevices.Count > 0;
            if (!this.ViewModel.ConnectionEstablish)
            {
                this.Log(LoggerLevels.Fatal, Strings.ConnectionVersionPageCouldNotEstablish);
            }

            this.Log(LoggerLevels.Debug, "updateApplication = " + this.ViewModel.ApplicationUpdateFound.ToString());
            this.Log(LoggerLevels.Debug, "FirmwareUpdateFound = " + this.ViewModel.FirmwareUpdateFound.ToString());
            this.Log(LoggerLevels.Debug, "ShowUpdateNotAvailable = " + this.ViewModel.Options.ShowUpdateNotAvailable.ToString());
            this.Log(LoggerLevels.Debug, "connectionEstablish = " + this.ViewModel.ConnectionEstablish.ToString());
            this.Log(LoggerLevels.Debug, "automaticCheck = " + this.automaticCheck.ToString());
            // The dialog opens when an update was found or the check was manual. Otherwise, for an
            // automatic check with nothing found, it opens only if the options ask to show "no
            // update available".
            if (this.ViewModel.ApplicationUpdateFound || this.ViewModel.FirmwareUpdateFound
                || !this.automaticCheck
                || (this.automaticCheck && this.ViewModel.Options.ShowUpdateNotAvailable))
            {
                // Registers a modal dialog service on first use so the dialog can always be shown
                // from here.
                if (!ServiceAggregator.Contains<IModalDialogService>())
                {
                    ServiceAggregator.Add(new ModalDialogService<WindowWhite>(ApplicationKind.Wpf));
                }

                var modalDialogService = ServiceAggregator.Get<IModalDialogService>();
                // windowParam is a single shared instance, so these values are reassigned on every
                // showing.
                this.windowParam.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                this.windowParam.Height = 500;
                this.windowParam.MinWidth = 710;
                this.windowParam.MaxWidth = 750;
                // With firmware results, the window keeps at least 500 units of height and only
                // its width follows the content. Otherwise both dimensions size to content with a
                // 200 minimum height.
                this.windowParam.MinHeight = this.ViewModel.FirmwareUpdateFound ? 500 : 200;
                this.windowParam.SizeToContent = this.ViewModel.FirmwareUpdateFound ? SizeToContent.Width : SizeToContent.WidthAndHeight;
                this.windowParam.ResizeMode = ResizeMode.CanResize;
                this.windowParam.ShowInTaskbar = false;
                this.windowParam.Title = Strings.AvailableUpdates;
                this.windowParam.WindowId = "UpdateCheckId";
                modalDialogService.ShowDialog<CheckForUpdateView>(this.ViewModel, this.windowParam);
            }

            // Reached whether or not the dialog opened, so later completion of this same check
            // does not try to show it again.
            this.CallDone();
            this.Log(LoggerLevels.Debug, "CheckForUpdates.ModuleController.ShowUpdatesFoundView() end");
        }

        /// <summary>
        /// Marks the current check as finished. CheckForUpdates clears the flag again at the start
        /// of the next check.
        /// </summary>
        private void CallDone()
        {
            this.checkForUpdatesDoneCalled = true;
        }

        private void Log(LoggerLevels level, object message)
        {
            this.MessageLogger?.Log(level, message);
        }

        /// <summary>
        /// Removes only the DoWork handler before disposing the worker. The field is set to null
        /// even when no worker existed.
        /// </summary>
        private void DisposeBackGroundWorker()
        {
            if (this.backgroundWorker != null)
            {
                this.backgroundWorker.DoWork -= this.BackgroundWorkerDoWork;
                this.backgroundWorker.Dispose();
            }

            this.backgroundWorker = null;
        }

        private void LogEx(object message, Exception exception, bool handeled)
        {
            this.MessageLogger?.LogEx(message, exception, handeled);
        }
    }
}
