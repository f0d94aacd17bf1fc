using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Report.Helper;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Report;

namespace ElsaFen.SmartUtility.UseCases.Report.Models
{
    public class ReportPageOutputFolderModel : ReportPageBase, IReportPageOutputFolderModel
    {
        #region Properties

        /// <summary>
        ///     The invalid data directory error property
        /// </summary>
        public static readonly DependencyProperty InvalidDataDirectoryErrorProperty = DependencyProperty.Register(nameof(InvalidDataDirectoryError), typeof(ErrorObject), typeof(ReportPageOutputFolderModel), null);

        /// <summary>
        ///     The standard report output folder property
        /// </summary>
        public static readonly DependencyProperty StandardReportOutputFolderProperty = DependencyProperty.Register(nameof(StandardReportOutputFolder), typeof(string), typeof(ReportPageOutputFolderModel));

        /// <summary>
        ///     The report output folder property
        /// </summary>
        public static readonly DependencyProperty ReportOutputFolderProperty = DependencyProperty.Register(nameof(ReportOutputFolder), typeof(string), typeof(ReportPageOutputFolderModel), new PropertyMetadata(string.Empty, OnReportOutputFolderPropertyChanged));

        /// <summary>
        ///     The last report output folders property
        /// </summary>
        public static readonly DependencyProperty LastReportOutputFoldersProperty = DependencyProperty.Register(
            nameof(LastReportOutputFolders),
            typeof(DirectoryList),
            typeof(ReportPageOutputFolderModel), null);

        /// <summary>
        ///     The spawn time type property
        /// </summary>
        public static readonly DependencyProperty TimeSpawnTypeProperty = DependencyProperty.Register(
            nameof(TimeSpawnType),
            typeof(TimeRangeType),
            typeof(ReportPageOutputFolderModel),
            new PropertyMetadata(TimeRangeType.Day));

        /// <summary>
        ///     Set time range method property
        /// </summary>
        public static readonly DependencyProperty TimeRangeMethodProperty = DependencyProperty.Register(
            nameof(TimeRangeMethod),
            typeof(SetTimeRangeMethod),
            typeof(ReportPageOutputFolderModel),
            new PropertyMetadata(SetTimeRangeMethod.AllTime, OnTimeRangeMethodChanged));

        /// <summary>
        ///     The time range size property
        /// </summary>
        public static readonly DependencyProperty TimeRangeSizeProperty = DependencyProperty.Register(
            nameof(TimeRangeSize),
            typeof(int),
            typeof(ReportPageOutputFolderModel),
            new PropertyMetadata(0));

        /// <summary>
        ///     The join devices to common report property
        /// </summary>
        public static readonly DependencyProperty JoinDevicesToCommonReportProperty = DependencyProperty.Register(nameof(JoinDevicesToCommonReport), typeof(bool), typeof(ReportPageOutputFolderModel), new PropertyMetadata(false, OnCommonReportSelectionChange));

        /// <summary>
        ///     The save reports with own time stamp property
        /// </summary>
        public static readonly DependencyProperty SaveReportsWithOwnTimestampProperty = DependencyProperty.Register(nameof(SaveReportsWithOwnTimestamp), typeof(bool), typeof(ReportPageOutputFolderModel), new PropertyMetadata(false, OnSaveReportsInSerialNumberFolderChange));

        /// <summary>
        ///     The zip report property property
        /// </summary>
        public static readonly DependencyProperty ZipReportPropertyProperty = DependencyProperty.Register(nameof(ZipReport), typeof(bool), typeof(ReportPageOutputFolderModel), new PropertyMetadata(false, ZipReportPropertyChangedCallback));

        /// <summary>
        ///     The start date property
        /// </summary>
        public static readonly DependencyProperty StartDateProperty = DependencyProperty.Register(nameof(StartDate), typeof(DateTime?), typeof(ReportPageOutputFolderModel));

        /// <summary>
        ///     The start date error property
        /// </summary>
        public static readonly DependencyProperty StartDateErrorProperty = DependencyProperty.Register(nameof(StartDateError), typeof(ErrorObject), typeof(ReportPageOutputFolderModel), null);

        /// <summary>
        ///     The end date property
        /// </summary>
        public static readonly DependencyProperty EndDateProperty = DependencyProperty.Register(nameof(EndDate), typeof(DateTime?), typeof(ReportPageOutputFolderModel));

        /// <summary>
        ///     The output pattern property
        /// </summary>
        public static readonly DependencyProperty OutputPatternProperty = DependencyProperty.Register(nameof(OutputPattern), typeof(string), typeof(ReportPageOutputFolderModel));

        /// <summary>
        ///     The end date error property
        /// </summary>
        public static readonly DependencyProperty EndDateErrorProperty = DependencyProperty.Register(nameof(EndDateError), typeof(ErrorObject), typeof(ReportPageOutputFolderModel), null);

        /// <summary>
        ///     The time range error property
        /// </summary>
        public static readonly DependencyProperty TimeRangeErrorProperty = DependencyProperty.Register(nameof(TimeRangeError), typeof(ErrorObject), typeof(ReportPageOutputFolderModel));

        /// <summary>
        ///     The use timesignals property
        /// </summary>
        public static readonly DependencyProperty UseTimesignalsProperty = DependencyProperty.Register(nameof(UseTimesignals), typeof(bool), typeof(ReportPageOutputFolderModel));

        /// <summary>
        ///     The timesignal count property
        /// </summary>
        public static readonly DependencyProperty TimesignalCountProperty = DependencyProperty.Register(nameof(TimesignalCount), typeof(int), typeof(ReportPageOutputFolderModel));

        /// <summary>
        ///     The timesignal count error property
        /// </summary>
        public static readonly DependencyProperty TimesignalCountErrorProperty = DependencyProperty.Register(nameof(TimesignalCountError), typeof(ErrorObject), typeof(ReportPageOutputFolderModel));

        /// <summary>
        ///     The use spectra signals property
        /// </summary>
        public static readonly DependencyProperty UseSpectraProperty = DependencyProperty.Register(nameof(UseSpectra), typeof(bool), typeof(ReportPageOutputFolderModel));

        /// <summary>
        ///     The spectrum count property
        /// </summary>
        public static readonly DependencyProperty SpectrumCountProperty = DependencyProperty.Register(nameof(SpectrumCount), typeof(int), typeof(ReportPageOutputFolderModel));

        /// <summary>
        ///     The change lock
        /// </summary>
        private static readonly object ChangeLock = new object();

        /// <summary>
        ///     The internal settings
        /// </summary>
        private ISettings internalSettings;

        /// <summary>
        ///     Gets or sets the maximum history count.
        /// </summary>
        /// <value>
        ///     The maximum history count.
        /// </value>
        public int MaxHistoryCount { get; set; }

        /// <summary>
        ///     Gets or sets the save reports with own timestamp.
        /// </summary>
        /// <value>
        ///     The save reports with own timestamp.
        /// </value>
        public bool SaveReportsWithOwnTimestamp { get => (bool)GetValue(SaveReportsWithOwnTimestampProperty); set => SetValue(SaveReportsWithOwnTimestampProperty, value); }

        /// <summary>
        ///     Gets or sets the invalid data directory error.
        /// </summary>
        /// <value>
        ///     The invalid data directory error.
        /// </value>
        public ErrorObject InvalidDataDirectoryError { get => (ErrorObject)GetValue(InvalidDataDirectoryErrorProperty); set => SetValue(InvalidDataDirectoryErrorProperty, value); }

        /// <summary>
        /// Gets or sets the internal settings.
        /// </summary>
        /// <value>
        /// The internal settings.
        /// </value>
        public ISettings InternalSettings { get => internalSettings ?? (internalSettings = ElsaFen.LibInternal.Tools.Settings.Settings.Instance); set => internalSettings = value; }

        /// <summary>
        ///     Gets or sets the join devices to common report.
        /// </summary>
        /// <value>
        ///     The join devices to common report.
        /// </value>
        public bool JoinDevicesToCommonReport { get => (bool)GetValue(JoinDevicesToCommonReportProperty); set => SetValue(JoinDevicesToCommonReportProperty, value); }

        /// <summary>
        ///     Gets or sets the last report output folders.
        /// </summary>
        /// <value>
        ///     The last report output folders.
        /// </value>
        public DirectoryList LastReportOutputFolders { get => (DirectoryList)GetValue(LastReportOutputFoldersProperty); set => SetValue(LastReportOutputFoldersProperty, value); }

        /// <summary>
        ///     Gets or sets the report output folder.
        /// </summary>
        /// <value>
        ///     The report output folder.
        /// </value>
        public string ReportOutputFolder { get => (string)GetValue(ReportOutputFolderProperty); set => SetValue(ReportOutputFolderProperty, value); }

        /// <summary>
        ///     Gets or sets the timesignal count.
        /// </summary>
        /// <value>
        ///     The timesignal count.
        /// </value>
        public int TimesignalCount { get => (int)GetValue(TimesignalCountProperty); set => SetValue(TimesignalCountProperty, value); }

        /// <summary>
        ///     Gets or sets the use spectra.
        /// </summary>
        /// <value>
        ///     The use spectra.
        /// </value>
        public bool UseSpectra { get => (bool)GetValue(UseSpectraProperty); set => SetValue(UseSpectraProperty, value); }

        /// <summary>
        ///     Gets or sets the spectrum count.
        /// </summary>
        /// <value>
        ///     The spectrum count.
        /// </value>
        public int SpectrumCount { get => (int)GetValue(SpectrumCountProperty); set => SetValue(SpectrumCountProperty, value); }

        /// <summary>
        ///     Gets or sets the zip report.
        /// </summary>
        /// <value>
        ///     The zip report.
        /// </value>
        public bool ZipReport { get => (bool)GetValue(ZipReportPropertyProperty); set => SetValue(ZipReportPropertyProperty, value); }

        /// <summary>
        ///     Gets or sets the standard report output folder.
        /// </summary>
        /// <value>
        ///     The standard report output folder.
        /// </value>
        public string StandardReportOutputFolder { get => (string)GetValue(StandardReportOutputFolderProperty); set => SetValue(StandardReportOutputFolderProperty, value); }

        /// <summary>
        ///     Gets or sets the start date.
        /// </summary>
        /// <value>
        ///     The start date.
        /// </value>
        public DateTime? StartDate { get => (DateTime?)GetValue(StartDateProperty); set => SetValue(StartDateProperty, value); }

        /// <summary>
        ///     Gets or sets the start date error.
        /// </summary>
        /// <value>
        ///     The start date error.
        /// </value>
        public ErrorObject StartDateError { get => (ErrorObject)GetValue(StartDateErrorProperty); set => SetValue(StartDateErrorProperty, value); }

        /// <summary>
        ///     Gets or sets the end date.
        /// </summary>
        /// <value>
        ///     The end date.
        /// </value>
        public DateTime? EndDate { get => (DateTime?)GetValue(EndDateProperty); set => SetValue(EndDateProperty, value); }

        /// <summary>
        ///     Gets or sets the end date error.
        /// </summary>
        /// <value>
        ///     The end date error.
        /// </value>
        public ErrorObject EndDateError { get => (ErrorObject)GetValue(EndDateErrorProperty); set => SetValue(EndDateErrorProperty, value); }

        /// <summary>
        ///     Gets or sets the output pattern.
        /// </summary>
        /// <value>
        ///     The output pattern.
        /// </value>
        public string OutputPattern { get => (string)GetValue(OutputPatternProperty); private set => SetValue(OutputPatternProperty, value); }

        /// <summary>
        ///     Gets or sets the time spawn size.
        /// </summary>
        /// <value>
        ///     The time spawn size.
        /// </value>
        public int TimeRangeSize { get => (int)GetValue(TimeRangeSizeProperty); set => SetValue(TimeRangeSizeProperty, value); }

        /// <summary>
        ///     Gets or sets the set time range method.
        /// </summary>
        /// <value>
        ///     The set time range method.
        /// </value>
        public SetTimeRangeMethod TimeRangeMethod { get => (SetTimeRangeMethod)GetValue(TimeRangeMethodProperty); set => SetValue(TimeRangeMethodProperty, value); }

        /// <summary>
        ///     Gets or sets the time spawn type.
        /// </summary>
        /// <value>
        ///     The time spawn type.
        /// </value>
        public TimeRangeType TimeSpawnType { get => (TimeRangeType)GetValue(TimeSpawnTypeProperty); set => SetValue(TimeSpawnTypeProperty, value); }

        /// <summary>
        ///     Gets or sets the time range error.
        /// </summary>
        /// <value>
        ///     The time range error.
        /// </value>
        public ErrorObject TimeRangeError { get => (ErrorObject)GetValue(TimeRangeErrorProperty); set => SetValue(TimeRangeErrorProperty, value); }

        /// <summary>
        ///     Gets or sets the timesignals usage.
        /// </summary>
        public bool UseTimesignals { get => (bool)GetValue(UseTimesignalsProperty); set => SetValue(UseTimesignalsProperty, value); }

        /// <summary>
        ///     Gets ors sets an error state object for timesignal count
        /// </summary>
        public ErrorObject TimesignalCountError { get => (ErrorObject)GetValue(TimesignalCountErrorProperty); set => SetValue(TimesignalCountErrorProperty, value); }

        /// <summary>
        /// Gets or sets the file and folder syntax helper.
        /// </summary>
        /// <value>
        /// The file and folder syntax helper.
        /// </value>
        internal IFileAndFolderSyntaxHelper FileAndFolderSyntaxHelper { get; set; }

        #endregion Properties

        #region Constructor/Destructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="ReportPageOutputFolderModel" /> class.
        /// </summary>
        public ReportPageOutputFolderModel()
        {
            if (!EndDate.HasValue)
            {
                // Adding one day to today's midnight and then subtracting a single tick gives
                // today at 23:59:59.9999999. This way the default range includes all of today.
                EndDate = DateTime.Now.Date.AddDays(1).Subtract(new TimeSpan(1));
            }

            if (!StartDate.HasValue)
            {
                // The default start is three months before the end day's midnight. This matches
                // the Month/Last/3 defaults set below.
                StartDate = EndDate.Value.Date.AddMonths(-3);
            }

            // These defaults give a relative range of the last three months. LoadData overwrites
            // them.
            TimeSpawnType = TimeRangeType.Month;
            TimeRangeMethod = SetTimeRangeMethod.SetTimeRange;
            TimeRangeSize = 3;
            JoinDevicesToCommonReport = true;
            // This value limits how many history entries are persisted when the output folder
            // changes.
            MaxHistoryCount = 10;
            // The helper is created here but can be replaced through the internal setter. If it is
            // set to null, the preview is turned off.
            FileAndFolderSyntaxHelper = new FileAndFolderSyntaxHelper();

            // StandardReportOutputFolder takes the last selected folder from the global settings.
            // It is not refreshed later by LoadData.
            StandardReportOutputFolder = InternalSettings.Proto.ReportOptions.LastSelectedReportOutputFolder;
        }

        #endregion Constructor/Destructor

        /// <summary>
        ///     Saves this instance. Method Save, save data from fields into object ReportOptions
        /// </summary>
        /// <returns>
        ///     <c>true</c> when the save was successful; otherwise <c>false</c>.
        /// </returns>
        public override bool Save()
        {
            // The base data is saved first. This method always reports success, whatever IsValid
            // would return.
            base.Save();
            ReportOptions.JoinDevicesToCommonReport = JoinDevicesToCommonReport;
            // The own-timestamp option is stored in the field for serial number folders, and
            // LoadData reads it back from that same field.
            ReportOptions.SaveReportsInSerialNumberFolder = SaveReportsWithOwnTimestamp;
            ReportOptions.LastSelectedReportOutputFolder = ReportOutputFolder;
            if (StartDate.HasValue)
            {
                // Only the date part is kept, so a start date always begins at local midnight.
                ReportOptions.StartDate = DateTime.SpecifyKind(StartDate.Value.Date, DateTimeKind.Local);
                // The Kind is copied from the value just assigned, so it is always Local here.
                ReportOptions.StartDateKind = ReportOptions.StartDate.Kind;
            }

            if (EndDate.HasValue)
            {
                // Adding 86399 seconds to the end date's midnight gives 23:59:59 of that day, so
                // the saved range covers the whole end day. Any time of day in EndDate is dropped
                // first. Both saved dates are marked Local, and their Kind is stored separately so
                // it survives persistence.
                ReportOptions.EndDate = DateTime.SpecifyKind(EndDate.Value.Date.AddSeconds(86399), DateTimeKind.Local);
                ReportOptions.EndDateKind = ReportOptions.EndDate.Kind;
            }

            ReportOptions.UseTimesignals = UseTimesignals;
            // The counts are written only when their feature is enabled. Turning a feature off
            // keeps the previously saved count in ReportOptions.
            if (UseTimesignals)
            {
                ReportOptions.TimesignalCount = TimesignalCount;
            }

            ReportOptions.UseSpectra = UseSpectra;
            if (UseSpectra)
            {
                ReportOptions.SpectrumCount = SpectrumCount;
            }
            ReportOptions.TimeRangeMethod = TimeRangeMethod;
            ReportOptions.TimeSpawnSize = TimeRangeSize;
            ReportOptions.TimeSpawnType = TimeSpawnType;
            ReportOptions.ZipReport = ZipReport;
            return true;
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValid()
        {
            // Validity is decided entirely by IsValidOutputDirectory, which also checks the dates
            // and the range size, not only the folder.
            return IsValidOutputDirectory();
        }

        /// <summary>
        ///     Loads the data.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            LastReportOutputFolders = ReportOptions.LastReportOutputFolders;
            // The last selected folder is added to the history if it is missing, so it can still
            // be chosen from the history. Note that this mutates the list held by ReportOptions,
            // because the same list object is assigned above.
            if (!LastReportOutputFolders.Contains(ReportOptions.LastSelectedReportOutputFolder))
            {
                LastReportOutputFolders.Add(ReportOptions.LastSelectedReportOutputFolder);
            }

            // Setting ReportOutputFolder triggers the change callback, which saves the settings
            // and rebuilds the preview. The same value is set again further down, and that second
            // assignment raises no change.
            ReportOutputFolder = ReportOptions.LastSelectedReportOutputFolder;
            // Loaded values replace the defaults from the constructor. Setting TimeRangeMethod to
            // something other than Range clears the date errors through its callback.
            TimeRangeMethod = ReportOptions.TimeRangeMethod;
            TimeRangeSize = ReportOptions.TimeSpawnSize;
            TimeSpawnType = ReportOptions.TimeSpawnType;
            UseTimesignals = ReportOptions.UseTimesignals;
            TimesignalCount = ReportOptions.TimesignalCount;
            UseSpectra = ReportOptions.UseSpectra;
            SpectrumCount = ReportOptions.SpectrumCount;
            // StartDate and EndDate are loaded as stored. They are reduced to whole days again
            // only when Save runs.
            StartDate = ReportOptions.StartDate;
            EndDate = ReportOptions.EndDate;
            SaveReportsWithOwnTimestamp = ReportOptions.SaveReportsInSerialNumberFolder;
            JoinDevicesToCommonReport = ReportOptions.JoinDevicesToCommonReport;
            ReportOutputFolder = ReportOptions.LastSelectedReportOutputFolder;
            ZipReport = ReportOptions.ZipReport;
        }

        /// <summary>
        /// Resets the error provider.
        /// </summary>
        public virtual void ResetErrorProvider()
        {
            // TimeRangeError and TimesignalCountError are not cleared here.
            InvalidDataDirectoryError = null;
            StartDateError = null;
            EndDateError = null;
        }

        /// <summary>
        ///     Shows the file+folder syntax.
        /// </summary>
        public void ShowReportFileAndFolderSyntax()
        {
            // The preview is skipped until the syntax helper, the selected devices and a non-blank
            // folder are all available. This matters because the property callbacks can fire
            // before LoadData runs.
            if (FileAndFolderSyntaxHelper == null || ReportOptions?.SelectedDevices == null || string.IsNullOrWhiteSpace(ReportOutputFolder))
            {
                return;
            }

            // The device names are passed in the order of SelectedDevices. An empty selection
            // still produces a pattern.
            List<string> names = new List<string>();
            foreach (DeviceInformation di in ReportOptions.SelectedDevices)
            {
                names.Add(di.Name);
            }

            // The preview is the chosen folder joined with the file and folder pattern. It depends
            // on the joining, own-timestamp and zip options, and each of their callbacks calls
            // this method again.
            OutputPattern =
                Path.Combine(
                    ReportOutputFolder,
                    FileAndFolderSyntaxHelper.CreateOutputPattern(
                        names,
                        JoinDevicesToCommonReport,
                        SaveReportsWithOwnTimestamp,
                        ZipReport));
        }

        /// <summary>
        ///     Is the output directory valid.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if output directory is valid, <c>false</c> if kind of dir/file syntax to answer with is wrong.
        /// </returns>
        public bool IsValidOutputDirectory()
        {
            bool isStartDateValid = true;
            bool isEndDateValid = true;
            bool isStartEndValid = true;
            if (TimeRangeMethod == SetTimeRangeMethod.SetManual)
            {
                // The start date and end date are checked only when TimeRangeMethod is SetManual. For
                // the other methods the date flags stay true. A missing start date, or one earlier
                // than the parsed cutoff, is invalid.
                isStartDateValid = StartDate.HasValue && !(StartDate.Value.Ticks < DateTime.Parse("02.05.1986 00:00:00").Ticks);
                StartDateError = isStartDateValid ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartDate);

                isEndDateValid = EndDate.HasValue;
                EndDateError = isEndDateValid ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartEnd);
                // Start and end can only be compared when both exist. If either is missing,
                // isStartEndValid stays true, and the missing-value errors above report the
                // problem instead.
                if (isStartDateValid && isEndDateValid)
                {
                    isStartEndValid = StartDate.Value.Ticks <= EndDate.Value.Ticks;
                }

                // An existing "missing or too early" error is not overwritten by the ordering
                // check. The ordering error only fills a slot that is still empty.
                if (StartDateError == null)
                {
                    StartDateError = isStartEndValid ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartDate);
                }

                if (EndDateError == null)
                {
                    EndDateError = isStartEndValid ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartEnd);
                }
            }

            // The folder is checked in two stages. The path check comes first. The access check
            // runs only if the path check passed, so a path failure keeps the first message and a
            // rights failure replaces it with a message naming the folder.
            bool isDirectoryValid = FilesAndFolders.WillPathFit(ReportOutputFolder, 0, 70);
            InvalidDataDirectoryError = isDirectoryValid ? null : new ErrorObject(Strings.DirectoryDoesNotExistTitle + Environment.NewLine + Strings.ReportErrorTooltipSelectOutputFolder);
            if (isDirectoryValid && !FilesAndFolders.CanCreateDirectoryInPath(ReportOutputFolder))
            {
                isDirectoryValid = false;
                InvalidDataDirectoryError = new ErrorObject(string.Format(Strings.DirectoryNoAccessRights, ReportOutputFolder));
            }

            // The count of whole days from DateTime.MinValue to now is the upper limit for a
            // relative range. Recent dates give about 739,000 days, so only a very large
            // TimeRangeSize fails here.
            TimeSpan timeSpan = DateTime.Now - DateTime.Parse("01/01/0001 00:00:00");
            long totalDays = timeSpan.Ticks / TimeSpan.TicksPerDay;

            bool isValidTimeSpan;

            switch (TimeSpawnType)
            {
                case TimeRangeType.Month:
                    // A month counts as 30.4368499 days. For example, TimeRangeSize 3 gives about
                    // 91.31 days, which is compared with totalDays. Only this case sets
                    // TimeRangeError. The Week and Day cases leave it as it was.
                    isValidTimeSpan = TimeRangeSize * 30.43684990 <= totalDays;
                    TimeRangeError = isValidTimeSpan ? null : new ErrorObject(Strings.TimeRangeTooBig);

                    break;

                case TimeRangeType.Week:
                    isValidTimeSpan = TimeRangeSize * 7 <= totalDays;
                    break;

                case TimeRangeType.Day:
                    isValidTimeSpan = TimeRangeSize <= totalDays;
                    break;

                // A TimeSpawnType outside Month, Week and Day always makes the whole check fail.
                default:
                    isValidTimeSpan = false;
                    break;
            }

            // The result combines every flag. The error objects are set as side effects, so the UI
            // shows every failing field, not just the first one.
            return isStartDateValid && isEndDateValid && isStartEndValid && isDirectoryValid && isValidTimeSpan;
        }

        /// <summary>Releases unmanaged and - optionally - managed resources.</summary>
        /// <param name="disposing">
        ///     <c>true</c> to release both managed and unmanaged resources;
        ///     <c>false</c> to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        ///     Called when [report output folder property changed].
        /// </summary>
        /// <param name="d">
        ///     The d.
        /// </param>
        /// <param name="e">
        ///     The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.
        /// </param>
        private static void OnReportOutputFolderPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ReportPageOutputFolderModel model = (ReportPageOutputFolderModel)d;
            // Every change of the output folder rewrites the persisted history from
            // LastReportOutputFolders, using MaxHistoryCount as the limit. It then saves the
            // settings straight away, not only when Save is called.
            model.InternalSettings.Proto.ReportOptions.LastReportOutputFolders.Clear();
            model.InternalSettings.Proto.ReportOptions.LastReportOutputFolders.AddRange(
                model.LastReportOutputFolders,
                model.MaxHistoryCount);
            // The lock is static, so settings saves from all instances of this page are
            // serialized.
            lock (ChangeLock)
            {
                model.InternalSettings.Save();
            }

            //fire show report
            model.ShowReportFileAndFolderSyntax();
        }

        /// <summary>
        ///     Called when [save report in serial number folder change].
        /// </summary>
        /// <param name="d">
        ///     The d.
        /// </param>
        /// <param name="e">
        ///     The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.
        /// </param>
        private static void OnSaveReportsInSerialNumberFolderChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ReportPageOutputFolderModel model = (ReportPageOutputFolderModel)d;
            model.ShowReportFileAndFolderSyntax();
        }

        /// <summary>
        ///     Called when [time range method changed].
        /// </summary>
        /// <param name="d">
        ///     The d.
        /// </param>
        /// <param name="e">
        ///     The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.
        /// </param>
        private static void OnTimeRangeMethodChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ReportPageOutputFolderModel model = (ReportPageOutputFolderModel)d;
            // When the method leaves SetManual, the date errors are cleared, because the dates are no
            // longer validated. Switching back to SetManual shows errors again only after the next
            // validation.
            if (model.TimeRangeMethod != SetTimeRangeMethod.SetManual)
            {
                model.StartDateError = null;
                model.EndDateError = null;
            }
        }

        /// <summary>
        ///     Called when [join devices to common report change].
        /// </summary>
        /// <param name="d">
        ///     The d.
        /// </param>
        /// <param name="e">
        ///     The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.
        /// </param>
        private static void OnCommonReportSelectionChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ReportPageOutputFolderModel model = (ReportPageOutputFolderModel)d;
            model.ShowReportFileAndFolderSyntax();
        }

        /// <summary>
        ///     Zips the report property changed callback.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private static void ZipReportPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ReportPageOutputFolderModel model = (ReportPageOutputFolderModel)d;
            model.ShowReportFileAndFolderSyntax();
        }
    }
}
