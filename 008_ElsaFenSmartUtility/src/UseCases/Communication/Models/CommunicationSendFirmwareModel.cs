/*
 * Backs a WPF firmware-update wizard. It lets the user pick and validate a firmware container
 * file, checks that file against each selected device, and then sends the update to the devices
 * that stay ticked. A chosen file goes through CheckFileHasError and IsValid.
 * CheckFirmwareCompatibility then loads the container and calls CheckForFirmwareUpdate, whose
 * per-device replies come back through OnCheckFinishedResult, are graded in
 * EvaluateCommunicationFinishedEventArgs and are pushed to the summary page through
 * AddCheckFirmwareResult. PerformFirmwareUpdate sends the container to the ticked devices, and
 * OnUpdateFirmwareResult fills the result page through AddUploadFirmwareResult; because Container,
 * the devices list, ActionResultHelper and the lowest data-preserve grade are shared across these
 * steps, the compatibility check must run before the update. The constructor reads the recently
 * used files and the summary column widths from the settings, and Save writes them back.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Basics.ParseTools.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.FirmwareContainer;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    /// <summary>
    /// Model that contains the statefull data of the view and the user interactions.
    /// </summary>
    public class CommunicationSendFirmwareModel : CommunicationBaseModel, ICommunicationSuSendFirmwareModel
    {
        #region Keys

        /// <summary>
        /// The summary alarm column width key
        /// </summary>
        public const string SummaryAlarmColumnWidthKey = "SummaryAlarmColumnWidth";

        /// <summary>
        /// The summary device name column width key
        /// </summary>
        public const string SummaryDeviceNameColumnWidthKey = "SummaryDeviceNameColumnWidth";

        /// <summary>
        /// The summary ip adress column width key
        /// </summary>
        public const string SummaryIpAdressColumnWidthKey = "SummaryIpAdressColumnWidth";

        /// <summary>
        /// The summary result column width key
        /// </summary>
        public const string SummaryResultColumnWidthKey = "SummaryResultColumnWidth";

        /// <summary>
        /// The summary selected column width key
        /// </summary>
        public const string SummarySelectedColumnWidthKey = "SummarySelectedColumnWidth";

        /// <summary>
        /// The summary serial number column width key
        /// </summary>
        public const string SummarySerialNumberColumnWidthKey = "SummarySerialNumberColumnWidth";

        #endregion Keys

        #region DependencyProperty

        /// <summary>
        /// The file name error property, used in markup.
        /// </summary>
        public static readonly DependencyProperty FileNameErrorProperty = DependencyProperty.Register(
            "FileNameError", typeof(ErrorObject), typeof(CommunicationSendFirmwareModel), new PropertyMetadata(null));

        /// <summary>
        /// The firmware file property
        /// </summary>
        public static readonly DependencyProperty FirmwareFileProperty =
            DependencyProperty.Register("FirmwareFile", typeof(string), typeof(CommunicationSendFirmwareModel));

        /// <summary>
        /// The last firmware files property
        /// </summary>
        public static readonly DependencyProperty LastFirmewareFilesProperty = DependencyProperty.Register(
            "LastFirmewareFiles", typeof(DirectoryList), typeof(CommunicationSendFirmwareModel));

        /// <summary>
        /// The selected device type text property
        /// </summary>
        public static readonly DependencyProperty SelectedDeviceTypeTextProperty =
            DependencyProperty.Register("SelectedDeviceTypeText", typeof(string), typeof(CommunicationSendFirmwareModel), 
                new PropertyMetadata(string.Empty));

        /// <summary>
        /// The selected firmware text property
        /// </summary>
        public static readonly DependencyProperty SelectedFirmwareTextProperty = DependencyProperty.Register(
            "SelectedFirmwareText", typeof(string), typeof(CommunicationSendFirmwareModel), new PropertyMetadata(string.Empty));

        #endregion DependencyProperty

        #region AttributesAndVariables
        /// <summary>
        /// Cache behind ContainerFactory; it stays null until the first read or an explicit set.
        /// </summary>
        private IContainerFactory containerFactory;

        /// <summary>
        /// The internal settings
        /// </summary>
        ISettings internalSettings;

        /// <summary>
        /// Cache behind OpenFileDialog; it is resolved from ServiceAggregator on first use unless a
        /// dialog was assigned first.
        /// </summary>
        private IOpenFileDialog openFileDialog;

        /// <summary>
        /// This field and the next five back the Summary*ColumnWidth properties. ReadColumnWidths
        /// fills them from the settings and Save copies them back.
        /// </summary>
        private double summaryAlarmColumnWidth;

        private double summaryDeviceNameColumnWidth;

        private double summaryIpAdressColumnWidth;

        private double summaryResultColumnWidth;

        private double summarySelectedColumnWidth;

        private double summarySerialNumberColumnWidth;

        /// <summary>
        /// Command parameters for the current run. CheckForFirmwareUpdate and PerformFirmwareUpdate
        /// each clear and refill it, and OnUpdateFirmwareResult walks it to match returned results
        /// to devices, so whichever of those two ran last decides which devices get logged.
        /// </summary>
        private readonly List<CommunicationCommandParams> devices = new List<CommunicationCommandParams>();

        /// <summary>
        /// Serializes result evaluation in OnCheckFinishedResult with the reset and the reads of
        /// minimuDataPreserveGrade, because result callbacks may arrive off the UI thread, as the
        /// Dispatcher checks below allow for.
        /// </summary>
        private readonly object finishlock = new object();

        /// <summary>
        /// Lowest data-preserve grade seen across the devices checked in the current run; Unknown
        /// means nothing is set yet. CheckForFirmwareUpdate resets it,
        /// EvaluateCommunicationFinishedEventArgs lowers it, and the two CanKeep methods read it.
        /// </summary>
        private DataPreserveGrade minimuDataPreserveGrade = DataPreserveGrade.Unknown;

        #endregion AttributesAndVariables

        #region ConstructorsAndDestructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationSendFirmwareModel"/> class.
        /// </summary>
        public CommunicationSendFirmwareModel()
        {
            // Loads the persisted recent-file list, already pruned of missing or unloadable files,
            // before anything reads FirmwareFile.
            LastFirmewareFiles = GetLastSelectedFiles();
            if (LastFirmewareFiles.Count > 0)
            {
                // Preselects index 0, the most recent entry, because SelectFirmwareFile inserts
                // new picks at the front. With an empty list FirmwareFile stays null, and IsValid
                // then reports that a file must be selected.
                FirmwareFile = LastFirmewareFiles[0];
            }

            // Column widths are read last; this step only touches the settings dictionary and the
            // width properties.
            ReadColumnWidths();
        }

        #endregion ConstructorsAndDestructors

        #region Properties

        /// <summary>
        /// Gets or sets the add result check firmware.
        /// </summary>
        /// <value>
        /// The result of the check firmware.
        /// </value>
        public AddResult AddCheckFirmwareResult { get; set; }

        /// <summary>
        /// Gets or sets the add result upload firmware.
        /// </summary>
        /// <value>
        /// The result of the upload firmware.
        /// </value>
        public AddResult AddUploadFirmwareResult { get; set; }

        /// <summary>
        /// Gets or sets the clear check firmware result.
        /// </summary>
        /// <value>
        /// The clear check firmware result.
        /// </value>
        public ClearResults ClearCheckFirmwareResult { get; set; }

        /// <summary>
        /// Gets or sets the firmware container.
        /// </summary>
        /// <value>
        /// The firmware container.
        /// </value>
        public IUpdateContainer Container { get; set; }

        /// <summary>
        /// Gets or sets the container factory.
        /// </summary>
        /// <value>
        /// The container factory.
        /// </value>
        [CLSCompliant(false)]
        public IContainerFactory ContainerFactory
        {
            // The first read resolves the factory from ServiceAggregator and caches it. A value
            // set beforehand is used instead and never replaced.
            get { return containerFactory ?? (containerFactory = ServiceAggregator.Get<IContainerFactory>()); }

            set { containerFactory = value; }
        }

        /// <summary>
        /// Gets or sets the file name error.
        /// </summary>
        /// <value>
        /// The file name error.
        /// </value>
        public ErrorObject FileNameError
        {
            get { return (ErrorObject)GetValue(FileNameErrorProperty); }

            // Only IsValid assigns this: an ErrorObject on failure, or null on success. Markup
            // reaches it through FileNameErrorProperty.
            private set { SetValue(FileNameErrorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the firmware file.
        /// </summary>
        /// <value>
        /// The firmware file.
        /// </value>
        public string FirmwareFile
        {
            get { return (string)GetValue(FirmwareFileProperty); }

            // Registered without a change callback, so assigning a new path does not re-run any
            // check by itself.
            set { SetValue(FirmwareFileProperty, value); }
        }

        /// <summary>
        /// Gets or sets the last firmewarefiles.
        /// </summary>
        /// <value>
        /// The last firmewarefiles.
        /// </value>
        public DirectoryList LastFirmewareFiles
        {
            get { return (DirectoryList)GetValue(LastFirmewareFilesProperty); }

            // Only the constructor replaces the list. SelectFirmwareFile and IsValid modify the
            // same instance in place.
            set { SetValue(LastFirmewareFilesProperty, value); }
        }

        /// <summary>
        /// Gets or sets the result container.
        /// </summary>
        /// <value>
        /// The result container.
        /// </value>
        public IResultContainer ResultContainer { get; set; }

        /// <summary>
        /// Gets or sets the selected device type text.
        /// </summary>
        /// <value>
        /// The selected device type text.
        /// </value>
        public string SelectedDeviceTypeText
        {
            get { return (string)GetValue(SelectedDeviceTypeTextProperty); }
            // Cleared at the start of every CheckFileHasError call, and set to the localized
            // device type only when the container loads.
            set { SetValue(SelectedDeviceTypeTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the selected firmware text.
        /// </summary>
        /// <value>
        /// The selected firmware text.
        /// </value>
        public string SelectedFirmwareText
        {
            get { return (string)GetValue(SelectedFirmwareTextProperty); }
            // Holds the container version after a successful file check, and is empty after a
            // failed one.
            set { SetValue(SelectedFirmwareTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the S alarm column width.
        /// </summary>
        /// <value>
        /// The S alarm column width.
        /// </value>
        public double SummaryAlarmColumnWidth
        {
            get { return summaryAlarmColumnWidth; }
            set
            {
                summaryAlarmColumnWidth = value;
                // The key constant equals the property name, so this notification reaches bindings
                // on the property; the same key is also the settings dictionary key used by Save
                // and ReadColumnWidths. There is no equality check, so every assignment raises the
                // event, even when the width is unchanged.
                RaisePropertyChanged(SummaryAlarmColumnWidthKey);
            }
        }

        /// <summary>
        /// Gets or sets the width of the S device name column.
        /// </summary>
        /// <value>
        /// The width of the S device name column.
        /// </value>
        public double SummaryDeviceNameColumnWidth
        {
            get { return summaryDeviceNameColumnWidth; }
            set
            {
                summaryDeviceNameColumnWidth = value;
                RaisePropertyChanged(SummaryDeviceNameColumnWidthKey);
            }
        }

        /// <summary>
        /// Gets or sets the width of the S iP adress column.
        /// </summary>
        /// <value>
        /// The width of the S iP adress column.
        /// </value>
        public double SummaryIpAdressColumnWidth
        {
            get { return summaryIpAdressColumnWidth; }
            set
            {
                summaryIpAdressColumnWidth = value;
                RaisePropertyChanged(SummaryIpAdressColumnWidthKey);
            }
        }

        /// <summary>
        /// Gets or sets the width of the S result column.
        /// </summary>
        /// <value>
        /// The width of the S result column.
        /// </value>
        public double SummaryResultColumnWidth
        {
            get { return summaryResultColumnWidth; }
            set
            {
                summaryResultColumnWidth = value;
                RaisePropertyChanged(SummaryResultColumnWidthKey);
            }
        }

        /// <summary>
        /// Gets or sets the width of the S selected column.
        /// </summary>
        /// <value>
        /// The width of the S selected column.
        /// </value>
        public double SummarySelectedColumnWidth
        {
            get { return summarySelectedColumnWidth; }
            set
            {
                summarySelectedColumnWidth = value;
                RaisePropertyChanged(SummarySelectedColumnWidthKey);
            }
        }

        /// <summary>
        /// Gets or sets the width of the S serial number column.
        /// </summary>
        /// <value>
        /// The width of the S serial number column.
        /// </value>
        public double SummarySerialNumberColumnWidth
        {
            get { return summarySerialNumberColumnWidth; }
            set
            {
                summarySerialNumberColumnWidth = value;
                RaisePropertyChanged(SummarySerialNumberColumnWidthKey);
            }
        }

        /// <summary>
        /// Gets or sets the internal settings.
        /// </summary>
        /// <value>
        /// The internal settings.
        /// </value>
        internal ISettings InternalSettings
        {
            get
            {
                // Falls back to the shared Settings.Instance on every read while no override is
                // set. The fallback is not cached, so assigning null brings it back.
                return internalSettings ?? Settings.Instance;
            }

            set
            {
                internalSettings = value;
            }
        }

        /// <summary>
        /// Gets or sets the open file dialog.
        /// </summary>
        /// <value>
        /// The open file dialog.
        /// </value>
        protected IOpenFileDialog OpenFileDialog
        {
            // Same lazy pattern as ContainerFactory: the dialog is resolved once from
            // ServiceAggregator unless one was injected first.
            get { return openFileDialog ?? (openFileDialog = ServiceAggregator.Get<IOpenFileDialog>()); }

            set { openFileDialog = value; }
        }

        #endregion Properties

        #region PublicMethods

        /// <summary>
        /// Checks if the update can keep the configuration.
        /// </summary>
        /// <returns></returns>
        public bool CanKeepConfigOnUpdate()
        {
            // The lock keeps this read from interleaving with the reset in CheckForFirmwareUpdate
            // or the lowering during evaluation, since both of those run under finishlock.
            lock (finishlock)
            {
                // Returns true for Configurations and any grade ordered above it. Example: devices
                // reporting All and then Configurations leave the minimum at Configurations, so
                // this returns true while CanKeepDataOnUpdate returns false.
                return minimuDataPreserveGrade >= DataPreserveGrade.Configurations;
            }
        }

        /// <summary>
        /// Checks if the update can keep the measurements.
        /// </summary>
        /// <returns></returns>
        public bool CanKeepDataOnUpdate()
        {
            // Returns true only when the stored minimum is All. The grade stays Unknown until a
            // device has been evaluated, so before that this returns false.
            return minimuDataPreserveGrade == DataPreserveGrade.All;
        }

        /// <summary>
        /// Checks the parameter firmware file for errors.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns>True, if the file has Errors</returns>
        public bool CheckFileHasError(string filename)
        {
            // Both display texts are cleared first, so a failed check never leaves the previous
            // file's version and type on screen.
            SelectedFirmwareText = string.Empty;
            SelectedDeviceTypeText = string.Empty;

            // A null or empty name counts as an error without calling the factory.
            if (string.IsNullOrEmpty(filename))
            {
                return true;
            }

            bool isContainerNull;
            IUpdateContainer containerNew;
            // The WpfCursorRestore object is disposed at the end of the block, including when
            // GetUpdateContainer throws.
            using (new WpfCursorRestore(Cursors.Wait))
            {
                containerNew = ContainerFactory.GetUpdateContainer(filename);
                isContainerNull = containerNew == null;
            }

            // A null container means the factory could not load the file. ValidateBinary is not
            // called here, unlike in CheckFirmwareCompatibility.
            if (isContainerNull)
            {
                return true;
            }

            // The texts are filled only for a loaded container; the device type goes through
            // StringResourceHelper to get its display string.
            SelectedFirmwareText = containerNew.Version;
            SelectedDeviceTypeText = StringResourceHelper.GetResourceString(containerNew.DType);

            return false;
        }

        /// <summary>
        /// Checks the firmware compatibility.
        /// </summary>
        public void CheckFirmwareCompatibility()
        {
            // Loads the container again from FirmwareFile and stores it in Container, which
            // CheckForFirmwareUpdate, EvaluateCommunicationFinishedEventArgs and
            // PerformFirmwareUpdate all read.
            Container = ContainerFactory.GetUpdateContainer(FirmwareFile);
            // A null container, or a binary that fails ValidateBinary, stops here with an error
            // message and no device check.
            if (Container == null || !Container.ValidateBinary())
            {
                MessageService.ShowError(Strings.CaptionCommunicationUpdateFirmware, Strings.TheSelectedFileCouldNotBeIdentifiedAsAFirmwareFile);
            }
            else
            {
                FirmwareCompareResult res;
                string minimumRequiredVersion;
                // The out value supplies the version quoted in either information message below.
                // CanHandle may change it, because it receives it by ref.
                if (Container.IsCompliantWithMinimumSoftwareVersion(null, out minimumRequiredVersion))
                {
                    res = FirmwareCompareResult.Ok;
                    // Version.Parse throws when the container version is not a dotted number
                    // string. When CanHandle returns false, the NoUpdatePath message shows
                    // whatever value CanHandle left in minimumRequiredVersion.
                    if (!LibInternal.Tools.FirmwareContainer.UpdatePaths.Instance.CanHandle(Version.Parse(Container.Version), ref minimumRequiredVersion))
                    {
                        res = FirmwareCompareResult.NoUpdatePath;
                    }
                }
                else
                {
                    res = FirmwareCompareResult.SoftwareVersionLowerThanRequired;
                }

                // Ok, which shares its branch with UnknownFirmware, goes on to the device check.
                // The other two outcomes only show an information message and leave the devices
                // untouched.
                switch (res)
                {
                    case FirmwareCompareResult.Ok:
                    case FirmwareCompareResult.UnknownFirmware:
                        {
                            List<LibInternal.Tools.FirmwareContainer.HardwareVersion> rev;
                            // When a revision list exists for the container version, it is set on
                            // the container before CheckForFirmwareUpdate compares the devices
                            // against it.
                            if (LibInternal.Tools.FirmwareContainer.UpdatePaths.Instance.HasRevisionList(Version.Parse(Container.Version), out rev))
                            {
                                Container.SetCompatibleHardwareVersions(rev);
                            }

                            // If SelectedDevices is empty, the ArgumentNullException thrown by
                            // CheckForFirmwareUpdate propagates out of this method.
                            CheckForFirmwareUpdate();
                            break;
                        }

                    case FirmwareCompareResult.NoUpdatePath:
                        MessageService.ShowInformation(Strings.CaptionCommunicationUpdateFirmware, string.Format(Strings.HintCommunicationNoUpdatePath, minimumRequiredVersion));
                        break;

                    case FirmwareCompareResult.SoftwareVersionLowerThanRequired:
                        MessageService.ShowInformation(Strings.CaptionCommunicationUpdateFirmware, string.Format(Strings.HintCommunicationSoftwareVersionLowerThanRequired, minimumRequiredVersion));
                        break;
                }
            }
        }

        /// <summary>
        /// Checks the parameter firmware file for errors.
        /// </summary>
        /// <returns>True, if the file has Errors</returns>
        public bool CheckFirmwareFileHasError()
        {
            // Checks the bound FirmwareFile. As a side effect it refreshes SelectedFirmwareText
            // and SelectedDeviceTypeText.
            return CheckFileHasError(FirmwareFile);
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        /// true if this instance is valid; otherwise, false.
        /// </returns>
        public bool IsValid()
        {
            // The checks run cheapest first: empty name, missing file, then loading the container.
            // The first failure sets FileNameError and returns false.
            if (string.IsNullOrEmpty(FirmwareFile))
            {
                FileNameError = new ErrorObject(Strings.ErrorYouMustSelectAFile);
                return false;
            }

            if (!File.Exists(FirmwareFile))
            {
                FileNameError = new ErrorObject(string.Format(Strings.ErrorFileNotFound, FirmwareFile));
                return false;
            }

            // Reached only for an existing file; loading the container here also refreshes the
            // version and type texts.
            if (CheckFirmwareFileHasError())
            {
                FileNameError = new ErrorObject(Strings.TheSelectedFileCouldNotBeIdentifiedAsAFirmwareFile);
                return false;
            }

            // A file that passes all three checks is recorded in the recent list before the error
            // is cleared.
            LastFirmewareFiles.Add(FirmwareFile, 10, string.Empty);
            FileNameError = null;
            return true;
        }

        /// <summary>
        /// Performs the firmware update.
        /// </summary>
        public void PerformFirmwareUpdate()
        {
            // The serials and device parameters are rebuilt from SelectedDevices. Only devices
            // whose result entry exists and has Selected set are kept, and AddResultsToSummaryPage
            // pre-sets Selected only for green rows.
            var serials = new List<string>();
            devices.Clear();
            foreach (var selectedDevice in SelectedDevices)
            {
                IUiResult result = ResultContainer.GetResultBySerialNumber(selectedDevice.SerialNumber);

                if (result != null && result.Selected)
                {
                    serials.Add(selectedDevice.SerialNumber);
                    devices.Add(new CommunicationCommandParams
                                    {
                                        Command = SmartCheckCommunicationCommand.FirmwareUpdate,
                                        Address = selectedDevice.Address,
                                        TcpPort = selectedDevice.TcpPort,
                                        SerialNumber = selectedDevice.SerialNumber
                                    });
                }
            }

            // If nothing is ticked, no communication starts. The callback is called directly with
            // null lists, which OnUpdateFirmwareResult turns into a single yellow
            // NoActionsWereTaken row.
            if (serials.Count == 0)
            {
                OnUpdateFirmwareResult(this, null, null);
                return;
            }

            // A progress service is fetched before each run. Container must already have been
            // loaded by CheckFirmwareCompatibility, because it is passed along with the serials.
            ManualCommunicationService.MultipleProgressService = ServiceAggregator.Get<IMultipleProgressService>();
            ManualCommunicationService.UpdateFirmware(serials, UserConfigurationHelper.GetCommunicationSettings(), OnUpdateFirmwareResult,Container);
            // Registered after the update starts; the handler unregisters itself when the progress
            // form closes.
            ManualCommunicationService.MultipleProgressService.RegisterProgressFormClosed(MultipleProgressServiceOnProgressFormClosed);
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Hands the recent-file list to the persisted settings before InternalSettings.Save
            // runs.
            InternalSettings.Proto.FirmwareUpdateOptions.LastSelectedFirmwareFiles.AddRange(LastFirmewareFiles, LastFirmewareFiles.Count, string.Empty);

            // Widths are written only when the settings hold a width dictionary;
            // InternalSettings.Save runs either way.
            if (InternalSettings.Proto.FirmwareUpdateOptions.SummaryPageColumnWidths != null)
            {
                AddOrUpdateSetting(SummarySelectedColumnWidthKey, SummarySelectedColumnWidth);
                AddOrUpdateSetting(SummaryAlarmColumnWidthKey, SummaryAlarmColumnWidth);
                AddOrUpdateSetting(SummaryDeviceNameColumnWidthKey, SummaryDeviceNameColumnWidth);
                AddOrUpdateSetting(SummaryIpAdressColumnWidthKey, SummaryIpAdressColumnWidth);
                AddOrUpdateSetting(SummarySerialNumberColumnWidthKey, SummarySerialNumberColumnWidth);
                AddOrUpdateSetting(SummaryResultColumnWidthKey, SummaryResultColumnWidth);
            }

            InternalSettings.Save();
            // The base class save runs last, and its result is returned.
            return base.Save();
        }

        /// <summary>
        /// Selects the firmware file.
        /// </summary>
        public void SelectFirmwareFile()
        {
            // The dialog opens with the current FirmwareFile preselected.
            OpenFileDialog.Title = Strings.SelectFirmwareUpdateFile;
            OpenFileDialog.Filter = Strings.FirmwareUpdateFileExtentionFilter;
            OpenFileDialog.FileName = FirmwareFile;

            if (OpenFileDialog.OpenDialog())
            {
                // The picked file is loaded here. On success it becomes FirmwareFile and is added
                // to the front of the recent list only if it is not already there, so this path
                // adds no duplicates.
                if (!CheckFileHasError(OpenFileDialog.FileName))
                {
                    if (LastFirmewareFiles.Contains(OpenFileDialog.FileName))
                    {
                        FirmwareFile = OpenFileDialog.FileName;
                    }
                    else
                    {
                        LastFirmewareFiles.Insert(0, OpenFileDialog.FileName);
                        FirmwareFile = LastFirmewareFiles[0];
                    }
                }
                else
                {
                    // CheckFileHasError cleared the texts for the rejected pick, so the file still
                    // selected is checked again to restore its version and type, which stay empty
                    // if that file is also invalid.
                    MessageService.ShowError(string.Empty, Strings.FirmwareFileCouldNotBeLoaded);
                    CheckFirmwareFileHasError();
                }
            }
        }

        /// <summary>
        /// Shows the closing message.
        /// </summary>
        public void ShowClosingMessage()
        {
            // Shows the hint with the default OK/Cancel buttons and the key FirmwareBrowserCache;
            // the return value is ignored.
            MessageService.ShowInformation(Strings.CaptionCommunicationUpdateFirmware, Strings.HintFirmwareBrowserCache,
                OkCancelButtons.Default, "FirmwareBrowserCache");
        }

        #endregion PublicMethods

        #region Internal Methods

        /// <summary>
        /// Splits SelectedDevices into maintenance-mode devices, which are graded locally, and the
        /// rest, which are queried for version information; both paths end in
        /// OnCheckFinishedResult. Container must be set first, because IdentText and the grading
        /// read it.
        /// </summary>
        internal void CheckForFirmwareUpdate()
        {
            // Lets the view drop the previous summary rows before new ones arrive; skipped when no
            // handler is attached.
            ClearCheckFirmwareResult?.Invoke();

            var serials = new List<string>();
            devices.Clear();
            // Reset under the lock so that a callback still evaluating cannot interleave with the
            // reset.
            lock (finishlock)
            {
                minimuDataPreserveGrade = DataPreserveGrade.Unknown;
            }
            // ActionResultHelper collects every row for this check; clearing it keeps rows from
            // earlier runs off the summary page.
            ActionResultHelper.Clear();

            // Starts true and becomes false as soon as any selected device reports
            // MaintenanceMode; it is combined with the serial count below.
            bool maintenanceModeDetected = true;

            foreach (var selectedDevice in SelectedDevices)
            {
                // Maintenance-mode devices are not queried; their row is built from data already
                // on the device object.
                if (selectedDevice.MaintenanceMode)
                {
                    maintenanceModeDetected = false;

                    // if its SMFW or SMUS not in maintenance modus is possible to upgrade
                    if (Container.IdentText.Equals("SMFW", StringComparison.InvariantCultureIgnoreCase) ||
                        Container.IdentText.Equals("SMUS", StringComparison.InvariantCultureIgnoreCase))
                    {

                        // When the container's IdentText is SMFW or SMUS, compared
                        // case-insensitively, the device gets only a red row and no synthetic
                        // result, so nothing green is added for it.
                        ActionResultHelper.AddItem(new ActionResultItem(
                            ActionResultIcon.IconRed,
                            selectedDevice.SerialNumber,
                            selectedDevice.Address,
                            GetSensorNameBySerialNumber(selectedDevice.SerialNumber),
                            Strings.HintCommunicationFirmwareUpdateRequiresLowerFirmware));
                    }
                    else
                    {
                        // add entry to summary page and result will never be updated! (properties are only needed for sensor for use with this functionality)
                        ActionResultHelper.AddItem(new ActionResultItem(
                            ActionResultIcon.IconGreen,
                            selectedDevice.SerialNumber,
                            selectedDevice.Address,
                            GetSensorNameBySerialNumber(selectedDevice.SerialNumber),
                            Strings.HintCommunicationFirmwareCompareResultOk));

                        // A one-item command list and a synthetic Ok result carrying the device's
                        // known versions send this device through the same grading in
                        // EvaluateCommunicationFinishedEventArgs as a queried one.
                        var devicesParams = new List<CommunicationCommandParams>()
                                                {
                                                    new CommunicationCommandParams()
                                                        {
                                                            SerialNumber = selectedDevice.SerialNumber,
                                                            Address = selectedDevice.Address,
                                                            Command =
                                                                SmartCheckCommunicationCommand
                                                                .FirmwareUpdate
                                                        }
                                                };

                        // The entries use the VersionInfoHelper names that
                        // EvaluateCommunicationFinishedEventArgs reads back.
                        var versionInfo = new NhVersionInfoWrapper();
                        versionInfo.Add(
                            new NhVersionInfo()
                            {
                                Name = VersionInfoHelper.Firmware,
                                Value = selectedDevice.FirmwareVersionString
                            });

                        versionInfo.Add(
                            new NhVersionInfo()
                            {
                                Name =
                                    VersionInfoHelper.MaintenancesystemVersion,
                                Value =
                                    selectedDevice.MaintenanceVersionString
                            });

                        // The product id is fixed to SmartCheckHardwareGuid rather than read from
                        // the device.
                        versionInfo.Add(
                            new NhVersionInfo()
                            {
                                Name =
                                    VersionInfoHelper.ProductId,
                                Value =
                                    LibInternal.Basics.Constants.ProductGuids.SmartCheckHardwareGuid.ToString()
                            });

                        versionInfo.Add(
                            new NhVersionInfo()
                            {
                                Name =
                                    VersionInfoHelper.HardwareId,
                                Value =
                                    selectedDevice.HardwareId.ToString()
                            });

                        versionInfo.Add(
                            new NhVersionInfo()
                            {
                                Name =
                                    VersionInfoHelper.SerialNumber,
                                Value =
                                    selectedDevice.SerialNumber
                            });

                        var results = new List<CommunicationFinishedEventArgs>()
                                          {
                                              new CommunicationFinishedEventArgs(
                                                  selectedDevice.SerialNumber,
                                                  CommunicationResultState.Ok)
                                                  {
                                                     VersionInfo = versionInfo
                                                  }
                                          };

                        // Runs synchronously inside this loop and takes finishlock. Because the
                        // sender is null, OnCheckFinishedResult skips its cancel handling for this
                        // result.
                        OnCheckFinishedResult(null, devicesParams, results);
                    }
                }
                else
                {
                    // Every other device is queued for a GetVersionInfos request with its address,
                    // TCP port and serial number.
                    serials.Add(selectedDevice.SerialNumber);
                    devices.Add(new CommunicationCommandParams()
                                    {
                                        Command = SmartCheckCommunicationCommand.GetVersionInfos,
                                        Address = selectedDevice.Address,
                                        TcpPort = selectedDevice.TcpPort,
                                        SerialNumber = selectedDevice.SerialNumber
                                    });
                }
            }

            // Both conditions hold only when SelectedDevices is empty, because every device either
            // is in maintenance mode or adds a serial. Example: with zero selected devices,
            // serials stays empty and the flag stays true, so this throws.
            if (serials.Count == 0 && maintenanceModeDetected)
            {
                throw new ArgumentNullException(Strings.NoSensorSelected);
            }

            // The query still runs, with an empty serial list, when every selected device was in
            // maintenance mode.
            ManualCommunicationService.MultipleProgressService = ServiceAggregator.Get<IMultipleProgressService>();
            ManualCommunicationService.GetVersionInfo(serials, UserConfigurationHelper.GetCommunicationSettings(), OnCheckFinishedResult);
            // Removes the progress-form-closed handler that PerformFirmwareUpdate may have
            // registered; this method registers none itself.
            ManualCommunicationService.MultipleProgressService.UnRegisterProgressFormClosed(MultipleProgressServiceOnProgressFormClosed);
        }
        #endregion Internal Methods

        #region PrivateMethods

        /// <summary>
        /// Adds the or update setting.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        private void AddOrUpdateSetting(string key, double value)
        {
            // Updates an existing entry or adds a new one, so repeated saves never fail on a
            // duplicate key.
            if (InternalSettings.Proto.FirmwareUpdateOptions.SummaryPageColumnWidths.ContainsKey(key))
            {
                InternalSettings.Proto.FirmwareUpdateOptions.SummaryPageColumnWidths[key] = value;
            }
            else
            {
                InternalSettings.Proto.FirmwareUpdateOptions.SummaryPageColumnWidths.Add(key, value);
            }
        }

        /// <summary>
        /// Adds the results to result page.
        /// </summary>
        private void AddResultsToResultPage()
        {
            // Without an AddUploadFirmwareResult handler, no rows are built.
            if (AddUploadFirmwareResult == null)
            {
                return;
            }

            // Every collected row is converted, including the yellow no-actions row. The icon,
            // image and tooltip all derive from the same ActionResultIcon.
            foreach (ActionResultItem actionResultItem in ActionResultHelper.GetResult())
            {
                var uiResult = new UiResult
                                   {
                                       DeviceName = actionResultItem.Device,
                                       IpAdress = actionResultItem.Ip,
                                       Message = actionResultItem.Result,
                                       ResultStateImage = ActionResultHelper.GetImageSourceForIcon(actionResultItem.ActionResultIcon),
                                       ResultState = actionResultItem.ActionResultIcon,
                                       SerialNumber = actionResultItem.SerialNumber,
                                       ToolTipText =
                                           ActionResultHelper.GetToolTipTextFromResultIcon(actionResultItem.ActionResultIcon)
                                   };

                AddUploadFirmwareResult(uiResult);
            }
        }

        /// <summary>
        /// Adds the results to summary page.
        /// </summary>
        private void AddResultsToSummaryPage()
        {
            // Without an AddCheckFirmwareResult handler, no rows are built.
            if (AddCheckFirmwareResult == null)
            {
                return;
            }

            // Selected is pre-set only for green rows, and PerformFirmwareUpdate later sends only
            // to results whose Selected flag is set.
            for (var i = 0; i < ActionResultHelper.GetResult().Count; i++)
            {
                var actionResultItem = ActionResultHelper.GetResult()[i];
                var uiResult = new UiResult
                                   {
                                       DeviceName = actionResultItem.Device,
                                       IpAdress = actionResultItem.Ip,
                                       Message = actionResultItem.Result,
                                       ResultStateImage = ActionResultHelper.GetImageSourceForIcon(actionResultItem.ActionResultIcon),
                                       ResultState = actionResultItem.ActionResultIcon,
                                       Selected = actionResultItem.ActionResultIcon == ActionResultIcon.IconGreen,
                                       SerialNumber = actionResultItem.SerialNumber,
                                       ToolTipText =
                                           ActionResultHelper.GetToolTipTextFromResultIcon(actionResultItem.ActionResultIcon)
                                   };

                AddCheckFirmwareResult(uiResult);
            }
        }

        /// <summary>
        /// Appends a newline and a database hint to the caller's text, and picks the icon from the
        /// grade the container reports for the device database version. Unknown, None and
        /// Configurations force yellow; All keeps defaultIcon. Example: Ok with grade
        /// Configurations turns yellow with the data-loss warning, while Downgrade with grade All
        /// stays yellow because its default is yellow.
        /// </summary>
        private ActionResultIcon CheckIfDatabaseVersionIsEqualOrDifferent(string dbVersion, ref string hint, ActionResultIcon defaultIcon)
        {
            ActionResultIcon icon = defaultIcon;
            // A grade not listed in the switch leaves both the hint and defaultIcon unchanged.
            var dataPreserveGrade = Container.CheckAgainstDeviceDatabase(dbVersion);
            switch (dataPreserveGrade)
            {
                case DataPreserveGrade.Unknown:
                case DataPreserveGrade.None:
                    hint += "\n" + Strings.HintCommunicationFirmwareCompareResultOkDatabseVersionsAreDifferent;
                    icon = ActionResultIcon.IconYellow;
                    break;

                case DataPreserveGrade.Configurations:
                    hint += "\n" + Strings.HintCommunicationFirmwareWarningDataLoss;
                    icon = ActionResultIcon.IconYellow;
                    break;

                case DataPreserveGrade.All:
                    hint += "\n" + Strings.HintCommunicationFirmwareCompareResultOkDatabseVersionsAreEqual;
                    break;
            }
            return icon;
        }

        /// <summary>
        /// Grades one device reply against Container and adds exactly one row for it. Its only
        /// caller, OnCheckFinishedResult, holds finishlock, so it can lower minimuDataPreserveGrade
        /// without its own lock.
        /// </summary>
        private void EvaluateCommunicationFinishedEventArgs(string address, CommunicationFinishedEventArgs eventArg)
        {
            FirmwareCompareResult res;
            string firmwareVersion = string.Empty;
            Version minimumVersion = null;
            string hardwareVersion = string.Empty;
            string minSoftwareVersion = string.Empty;
            string fallbackSystemVersion = string.Empty;
            string databaseVersion = string.Empty;
            // check device datas
            if (eventArg.VersionInfo != null)
            {

                // Each entry is read defensively: a null lookup gives null, or Guid.Empty for the
                // product id. A ProductId that is present but not a valid GUID string makes the
                // Guid constructor throw FormatException.
                firmwareVersion = eventArg.VersionInfo[VersionInfoHelper.Firmware] == null ? null : eventArg.VersionInfo[VersionInfoHelper.Firmware].Value;
                Guid productIdentifier = eventArg.VersionInfo[VersionInfoHelper.ProductId] == null ? Guid.Empty : new Guid(eventArg.VersionInfo[VersionInfoHelper.ProductId].Value);
                hardwareVersion = eventArg.VersionInfo[VersionInfoHelper.BoardRevision] == null ? null : eventArg.VersionInfo[VersionInfoHelper.BoardRevision].Value;
                minSoftwareVersion = eventArg.VersionInfo[VersionInfoHelper.MinimumSoftwareVersion] == null ? null : eventArg.VersionInfo[VersionInfoHelper.MinimumSoftwareVersion].Value;
                fallbackSystemVersion = eventArg.VersionInfo[VersionInfoHelper.FallbackSystem] == null ? null : eventArg.VersionInfo[VersionInfoHelper.FallbackSystem].Value;
                databaseVersion = eventArg.VersionInfo[VersionInfoHelper.Database] == null ? null : eventArg.VersionInfo[VersionInfoHelper.Database].Value;
                var containerVersion = VersionParser.GetVersionFromVersionString(Container.Version, '.');
                var packageVersion = new Version(containerVersion.Major, containerVersion.Minor, containerVersion.Build);

                // When HasMaxVersion returns a limit for the device firmware and the package is
                // newer, there is no update path. Example: limit 2.2.0 and package 2.3.4 give
                // NoUpdatePath, and the hint quotes 2.2.0. In that branch the database grade is
                // not checked and the minimum is left alone.
                if (LibInternal.Tools.FirmwareContainer.UpdatePaths.Instance.HasMaxVersion(VersionParser.GetVersionFromVersionString(firmwareVersion, '.'), out minimumVersion) && packageVersion > minimumVersion)
                {
                    res = FirmwareCompareResult.NoUpdatePath;
                }
                else
                {
                    // The maintenance version is looked up through Datas.ContainsKey, so a missing
                    // entry gives null.
                    string maintVersion = eventArg.VersionInfo.Datas.ContainsKey(LibInternal.Basics.Helpers.VersionInfoHelper.MaintenancesystemVersion) ? eventArg.VersionInfo[LibInternal.Basics.Helpers.VersionInfoHelper.MaintenancesystemVersion].Value : null;
                    res = Container.CheckAgainstDevice(firmwareVersion, productIdentifier, hardwareVersion, fallbackSystemVersion,
                        maintVersion);
                    // Keeps the lowest grade across devices, treating Unknown as not yet set.
                    // Example: All followed by Configurations leaves Configurations, while an
                    // Unknown grade is replaced by the next device's grade.
                    DataPreserveGrade spsgrade = Container.CheckAgainstDeviceDatabase(databaseVersion);
                    if (minimuDataPreserveGrade == DataPreserveGrade.Unknown || spsgrade < minimuDataPreserveGrade)
                    {
                        minimuDataPreserveGrade = spsgrade;
                    }
                }
            }
            else
            {
                // A reply without version info gives NotDefined, which falls through to the
                // default branch.
                res = FirmwareCompareResult.NotDefined;
            }
            string hint;
            // Red is the default. Only Downgrade, HardwareNotDetectable, Identical, Ok and
            // UnknownFirmware call CheckIfDatabaseVersionIsEqualOrDifferent, so only those results
            // can end yellow or green.
            ActionResultIcon iconState = ActionResultIcon.IconRed;
            switch (res)
            {
                case FirmwareCompareResult.BoardRevisionNotMatching:
                    hint = Strings.HintCommunicationBoardRevisionNotMatching;
                    break;

                case FirmwareCompareResult.Downgrade:
                    hint = string.Format(Strings.HintCommunicationDowngrade, firmwareVersion, Container.Version);
                    iconState = CheckIfDatabaseVersionIsEqualOrDifferent(databaseVersion, ref hint, ActionResultIcon.IconYellow);
                    break;

                case FirmwareCompareResult.HardwareNotDetectable:
                    // The hint is a resource looked up by the enum value and formatted with the
                    // board revision.
                    hint = string.Format(StringResourceHelper.GetResourceString(res), hardwareVersion);
                    iconState = CheckIfDatabaseVersionIsEqualOrDifferent(databaseVersion, ref hint, ActionResultIcon.IconYellow);
                    break;

                case FirmwareCompareResult.HardwareNotMatching:
                    hint = Strings.HintCommunicationHardwareNotMatching;
                    break;

                case FirmwareCompareResult.Identical:
                    hint = string.Format(Strings.HintCommunicationIdentical, firmwareVersion);
                    iconState = CheckIfDatabaseVersionIsEqualOrDifferent(databaseVersion, ref hint, ActionResultIcon.IconYellow);
                    break;

                case FirmwareCompareResult.NoUpdatePath:
                    // minimumVersion is the limit from HasMaxVersion, or null when
                    // CheckAgainstDevice returned NoUpdatePath, in which case string.Format
                    // inserts an empty value.
                    hint = string.Format(Strings.HintCommunicationNoUpdatePath, minimumVersion);
                    break;

                case FirmwareCompareResult.Ok:
                    hint = Strings.HintCommunicationFirmwareCompareResultOk;
                    iconState = CheckIfDatabaseVersionIsEqualOrDifferent(databaseVersion, ref hint, ActionResultIcon.IconGreen);
                    break;

                case FirmwareCompareResult.SoftwareVersionLowerThanRequired:
                    hint = string.Format(Strings.HintCommunicationSoftwareVersionLowerThanRequired, minSoftwareVersion);
                    break;

                case FirmwareCompareResult.UnknownFirmware:
                    hint = Strings.HintCommunicationUnknownFirmware;
                    iconState = CheckIfDatabaseVersionIsEqualOrDifferent(databaseVersion, ref hint, ActionResultIcon.IconYellow);
                    break;

                case FirmwareCompareResult.VersionLowerThanFallback:
                    hint = Strings.HintCommunicationVersionLowerThanFallback;
                    break;

                case FirmwareCompareResult.RequiresHigherMaintananceSystem:
                    hint = Strings.HintCommunicationFirmwareUpdateRequiresHigherFirmware;
                    break;

                case FirmwareCompareResult.RequiresLowerFirmwareVersion:
                    hint = Strings.HintCommunicationFirmwareUpdateRequiresLowerFirmware;
                    break;

                default:
                    // NotDefined and any unlisted result use the reply's exception message when
                    // there is one, otherwise a generic not-possible text.
                    hint = eventArg.Exception != null ? eventArg.Exception.Message : Strings.ErrorFirmwareUpdateNotPossible;
                    break;
            }

            // The row is keyed by the reply's Identifier, which the callers match against the
            // device serial number.
            ActionResultHelper.AddItem(new ActionResultItem(
                iconState,
                eventArg.Identifier,
                address,
                GetSensorNameBySerialNumber(eventArg.Identifier),
                hint));
        }

        /// <summary>
        /// Gets the last selected files.
        /// </summary>
        /// <returns></returns>
        private DirectoryList GetLastSelectedFiles()
        {
            // Returns a new list, while the persisted list is pruned in place.
            var retList = new DirectoryList();
            var savedList = InternalSettings.Proto.FirmwareUpdateOptions.LastSelectedFirmwareFiles;

            // A missing or empty saved list returns an empty list without showing the wait cursor.
            if (savedList == null || savedList.Count == 0)
            {
                return retList;
            }

            using (new WpfCursorRestore(Cursors.Wait))
            {
                var needsSave = false;
                // Runs from the end so that removing an entry does not shift the indices still to
                // be visited. A path is kept only if the file exists and loads as an update
                // container.
                for (var i = savedList.Count - 1; i >= 0; i--)
                {
                    //entferne die files die nicht existieren mehr
                    if (!File.Exists(savedList[i]))
                    {
                        savedList.RemoveAt(i);
                        needsSave = true;
                    }
                    else
                    {
                        //check ob das file auch ein container ist
                        if (ContainerFactory.GetUpdateContainer(savedList[i]) == null)
                        {
                            savedList.Remove(savedList[i]);
                            needsSave = true;
                        }
                    }
                }

                if (needsSave)
                {
                    // The pruned list is assigned back only when something was dropped;
                    // InternalSettings.Save in Save persists it.
                    InternalSettings.Proto.FirmwareUpdateOptions.LastSelectedFirmwareFiles = savedList;
                }

                // The saved order is kept, so index 0 is still the entry the constructor
                // preselects.
                foreach (var file in savedList)
                {
                    retList.Add(file);
                }
            }

            return retList;
        }

        /// <summary>
        /// Unregisters itself on the first close, so each registration from PerformFirmwareUpdate
        /// handles one close.
        /// </summary>
        private void MultipleProgressServiceOnProgressFormClosed(object sender, EventArgs eventArgs)
        {
            ManualCommunicationService.MultipleProgressService.UnRegisterProgressFormClosed(MultipleProgressServiceOnProgressFormClosed);
        }

        /// <summary>
        /// Checks the finished result.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="cmdParams">The command parameters.</param>
        /// <param name="results">The results.</param>
        private void OnCheckFinishedResult(object sender, List<CommunicationCommandParams> cmdParams, List<CommunicationFinishedEventArgs> results)
        {
            // The whole evaluation runs under finishlock, so concurrent callbacks add rows and
            // lower the grade one at a time.
            lock (finishlock)
            {
                // Each command is matched to the first result with the same serial number; a
                // command without a match produces no row.
                foreach (var item in cmdParams)
                {
                    CommunicationFinishedEventArgs toEvaluate = null;
                    foreach (var checkResult in results)
                    {
                        if (checkResult.Identifier == item.SerialNumber)
                        {
                            toEvaluate = checkResult;
                            break;
                        }
                    }

                    if (toEvaluate != null)
                    {
                        EvaluateCommunicationFinishedEventArgs(item.Address, toEvaluate);
                    }
                }

                // Rows reach the summary page on the UI thread: directly when already on it,
                // otherwise through a blocking Dispatcher.Invoke at Send priority while the lock
                // is still held. Without a Dispatcher nothing is forwarded.
                if (Dispatcher != null)
                {
                    if (Dispatcher.CheckAccess())
                    {
                        AddResultsToSummaryPage();
                    }
                    else
                    {
                        Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, new System.Action(AddResultsToSummaryPage));
                    }
                }

                // On cancel, the identifier of the reply's exchange wrapper goes to
                // CancelProgressAllowed; a null sender skips this step.
                if (MultipleProgressService.ProgressCanceled && sender != null)
                {
                    MultipleProgressService.CancelProgressAllowed(((IExchangeWrapper)sender).Identifier);
                }
            }
        }

        private void OnUpdateFirmwareResult(object sender, List<CommunicationCommandParams> communicationCommandParamses, List<CommunicationFinishedEventArgs> results)
        {
            // Clears the rows left from the check, so the result page shows only update outcomes.
            ActionResultHelper.Clear();
            // Both lists being null is the signal PerformFirmwareUpdate sends when nothing was
            // ticked.
            if (communicationCommandParamses == null && results == null)
            {
                ActionResultHelper.AddItem(new ActionResultItem(ActionResultIcon.IconYellow, string.Empty, string.Empty, string.Empty, Strings.NoActionsWereTaken));
            }
            else
            {
                // Walks the devices field built by PerformFirmwareUpdate, not the returned
                // parameter list, and logs each device's first matching result. A device without a
                // result is not logged.
                foreach (CommunicationCommandParams p in devices)
                {
                    CommunicationFinishedEventArgs res = null;
                    foreach (var ev in results)
                    {
                        if (ev.Identifier == p.SerialNumber)
                        {
                            res = ev;
                            break;
                        }
                    }

                    if (res != null)
                    {
                        // The logged text prefers the result message, then the exception message,
                        // then an empty string.
                        ActionResultHelper.LogCommunicationResult(
                            res.ResultState,
                            !string.IsNullOrEmpty(res.Message) ? res.Message : res.Exception != null ? res.Exception.Message : string.Empty,
                            p,
                            GetSensorNameBySerialNumber(p.SerialNumber),
                            "FirmwareUpdateWizardViewPresenter  - Firmware update");
                    }
                }
            }

            if (Dispatcher != null)
            {
                if (Dispatcher.CheckAccess())
                {
                    AddResultsToResultPage();
                }
                else
                {
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, new System.Action(AddResultsToResultPage));
                }
            }

            // On cancel, the sender is cast to IExchangeWrapper to pass its identifier to
            // CancelProgressAllowed.
            if (MultipleProgressService.ProgressCanceled)
            {
                MultipleProgressService.CancelProgressAllowed(((IExchangeWrapper)sender).Identifier);
            }
        }

        /// <summary>
        /// Reads the column widths.
        /// </summary>
        private void ReadColumnWidths()
        {
            // Works directly on the settings dictionary, so the defaults added below are stored
            // there too.
            var settings = InternalSettings.Proto.FirmwareUpdateOptions.SummaryPageColumnWidths;

            // An empty dictionary gets defaults: 25 for the selected column and double.NaN for the
            // others, which WPF width properties treat as automatic sizing.
            if (settings.Count == 0)
            {
                settings.Add(SummarySelectedColumnWidthKey, 25);
                settings.Add(SummaryAlarmColumnWidthKey, double.NaN);
                settings.Add(SummaryDeviceNameColumnWidthKey, double.NaN);
                settings.Add(SummaryIpAdressColumnWidthKey, double.NaN);
                settings.Add(SummarySerialNumberColumnWidthKey, double.NaN);
                settings.Add(SummaryResultColumnWidthKey, double.NaN);
            }

            // Each setter raises PropertyChanged, so bound columns pick up the loaded widths.
            SummarySelectedColumnWidth = settings[SummarySelectedColumnWidthKey];
            SummaryAlarmColumnWidth = settings[SummaryAlarmColumnWidthKey];
            SummaryDeviceNameColumnWidth = settings[SummaryDeviceNameColumnWidthKey];
            SummaryIpAdressColumnWidth = settings[SummaryIpAdressColumnWidthKey];
            SummarySerialNumberColumnWidth = settings[SummarySerialNumberColumnWidthKey];
            SummaryResultColumnWidth = settings[SummaryResultColumnWidthKey];
        }

        #endregion PrivateMethods
    }
}
