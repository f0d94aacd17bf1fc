/*
 * Backs the options page for the scheduled e-mail import. The constructor copies the shared import
 * settings from the Settings singleton into WPF dependency properties. The page edits those
 * values, and Save writes them back, works out the next run time and persists the config. Each
 * change to StartTimeHour runs a callback that fills StartTimeHourError, which IsValid then checks
 * by reparsing the text. The Start and Stop buttons are enabled from the config's IsActive flag,
 * the last job result and whether a job is running. Callbacks from the settings object refresh the
 * log list, the next run time and the buttons on the UI thread.
 */
namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Extensions;
    using ElsaFen.LibInternal.Basics.MVVM.Common;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Tools.Settings;
    using ElsaFen.LibInternal.Tools.Settings.Interfaces;
    using ElsaFen.LibVisual.Wpf.BusinessEntities;
    using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
    using ElsaFen.SmartUtility.UseCases.Common.Models;
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows;

    public class OptionPageScheduledEmailImportSettingsModel : BaseModel, IOptionPageScheduledEmailImportSettingsModel
    {
        #region Dependency Properties

        /// <summary>
        /// Mirrors the config's IsActive flag. InitializeData reads it in, defaulting to true when
        /// there is no config, and Save writes it back.
        /// </summary>
        public static readonly DependencyProperty StatusProperty =
            DependencyProperty.Register(
            "Status",
            typeof(bool),
            typeof(OptionPageScheduledEmailImportSettingsModel),
            new PropertyMetadata(false));

        public static readonly DependencyProperty StartTimeDateProperty =
            DependencyProperty.Register(
            "StartTimeDate",
            typeof(DateTime),
            typeof(OptionPageScheduledEmailImportSettingsModel),
            new PropertyMetadata(default(DateTime)));

        public static readonly DependencyProperty RepetitionIntervalValueProperty =
            DependencyProperty.Register(
            "RepetitionIntervalValue",
            typeof(int),
            typeof(OptionPageScheduledEmailImportSettingsModel),
            new PropertyMetadata(0));

        public static readonly DependencyProperty RepetitionIntervalUnitProperty =
            DependencyProperty.Register(
            "RepetitionIntervalUnit",
            typeof(EnumContent),
            typeof(OptionPageScheduledEmailImportSettingsModel),
            null);

        /// <summary>
        /// The metadata default is a single collection shared by every instance, but InitializeData
        /// replaces it with a fresh collection for each model.
        /// </summary>
        public static readonly DependencyProperty LogsProperty =
            DependencyProperty.Register(
            "Logs",
            typeof(SortableObservableCollection<ScheduledEmailImportSettingsLog>),
            typeof(OptionPageScheduledEmailImportSettingsModel),
            new PropertyMetadata(new SortableObservableCollection<ScheduledEmailImportSettingsLog>()));

        /// <summary>
        /// The default for DateTime? is null, which means no run is scheduled.
        /// </summary>
        public static readonly DependencyProperty NextRunTimeProperty =
          DependencyProperty.Register(
          "NextRunTime",
          typeof(DateTime?),
          typeof(OptionPageScheduledEmailImportSettingsModel),
          new PropertyMetadata(default));

        public static readonly DependencyProperty EnabledStartButtonProperty =
            DependencyProperty.Register(
            "EnabledStartButton",
            typeof(bool),
            typeof(OptionPageScheduledEmailImportSettingsModel),
            new PropertyMetadata(false));

        public static readonly DependencyProperty EnabledStopButtonProperty =
            DependencyProperty.Register(
            "EnabledStopButton",
            typeof(bool),
            typeof(OptionPageScheduledEmailImportSettingsModel),
            new PropertyMetadata(false));

        /// <summary>
        /// Every change to StartTimeHour runs StartTimeHourValidate, so setting it in
        /// InitializeData also validates the initial value.
        /// </summary>
        public static readonly DependencyProperty StartTimeHourProperty =
            DependencyProperty.Register(
            "StartTimeHour",
            typeof(string),
            typeof(OptionPageScheduledEmailImportSettingsModel),
            new PropertyMetadata(null, StartTimeHourValidate));

        public static readonly DependencyProperty StartTimeHourErrorProperty =
        DependencyProperty.Register(
        "StartTimeHourError",
        typeof(ErrorObject),
        typeof(OptionPageScheduledEmailImportSettingsModel),
        new PropertyMetadata(null));

        #endregion Dependency Properties

        #region Attributes

        /// <summary>
        /// Shared import settings taken from the Settings singleton in InitializeData. Every
        /// instance member reads this field, so it must be set before any of them runs.
        /// </summary>
        private IScheduledEmailImportSettings importsettings;

        #endregion Attributes

        #region Constructors

        public OptionPageScheduledEmailImportSettingsModel()
        {
            this.InitializeData();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Read from the shared settings on each access rather than stored on the model.
        /// </summary>
        public bool IsRunning
        {
            get { return this.importsettings.IsRunning; }
        }

        public bool Status
        {
            get { return (bool)this.GetValue(StatusProperty); }
            set { this.SetValue(StatusProperty, value); }
        }

        public DateTime StartTimeDate
        {
            get { return (DateTime)this.GetValue(StartTimeDateProperty); }
            set { this.SetValue(StartTimeDateProperty, value); }
        }

        public int RepetitionIntervalValue
        {
            get { return (int)this.GetValue(RepetitionIntervalValueProperty); }
            set { this.SetValue(RepetitionIntervalValueProperty, value); }
        }

        public EnumContent RepetitionIntervalUnit
        {
            get { return (EnumContent)this.GetValue(RepetitionIntervalUnitProperty); }
            set { this.SetValue(RepetitionIntervalUnitProperty, value); }
        }

        public EnumContentsCollection Intervals
        {
            get; set;
        }

        public bool EnabledStartButton
        {
            get { return (bool)this.GetValue(EnabledStartButtonProperty); }
            set { this.SetValue(EnabledStartButtonProperty, value); }
        }

        public bool EnabledStopButton
        {
            get { return (bool)this.GetValue(EnabledStopButtonProperty); }
            set { this.SetValue(EnabledStopButtonProperty, value); }
        }

        public SortableObservableCollection<ScheduledEmailImportSettingsLog> Logs
        {
            get { return (SortableObservableCollection<ScheduledEmailImportSettingsLog>)this.GetValue(LogsProperty); }
            set { this.SetValue(LogsProperty, value); }
        }

        public DateTime? NextRunTime
        {
            get { return (DateTime?)this.GetValue(NextRunTimeProperty); }
            set { this.SetValue(NextRunTimeProperty, value); }
        }

        public string StartTimeHour
        {
            get { return (string)this.GetValue(StartTimeHourProperty); }
            set { this.SetValue(StartTimeHourProperty, value); }
        }

        public ErrorObject StartTimeHourError
        {
            get { return (ErrorObject)this.GetValue(StartTimeHourErrorProperty); }
            set { this.SetValue(StartTimeHourErrorProperty, value); }
        }

        #endregion Properties

        #region Methods

        public void InitializeData()
        {
            // Built from RepetitionIntervalUnitEnum. Its first entry is the fallback unit when no
            // unit is stored.
            this.Intervals = new EnumContentsCollection(RepetitionIntervalUnitEnum.Minutes);

            this.importsettings = LibInternal.Tools.Settings.Settings.Instance.ScheduledEmailImportSettings;
            // Only the first 20 log entries are shown, and OfType drops any entry that is not a
            // ScheduledEmailImportSettingsLog. StartScheduledEmailImport and UpdateUIJobLogs
            // rebuild the same snapshot.
            this.Logs = new SortableObservableCollection<ScheduledEmailImportSettingsLog>(this.importsettings.ScheduledEmailImportSettingsLogs.Take(20).OfType<ScheduledEmailImportSettingsLog>());
            // Without a saved config the defaults are: the current time as the start, active, an
            // interval value of 10 and the first unit. For example, a current time of 14:05 gives
            // StartTimeHour "14:05".
            this.StartTimeDate = this.importsettings.ScheduledEmailImportSettingsConfig?.StartTime ?? DateTime.Now;
            this.StartTimeHour = this.StartTimeDate.ToString("HH:mm");
            this.Status = this.importsettings.ScheduledEmailImportSettingsConfig?.IsActive ?? true;
            this.NextRunTime = this.importsettings.ScheduledEmailImportSettingsConfig?.NextRunTime;
            this.RepetitionIntervalValue = this.importsettings.ScheduledEmailImportSettingsConfig?.RepetitionInterval?.Value ?? 10;
            // When the stored unit matches no entry in Intervals, RepetitionIntervalUnit keeps its
            // current value. On a fresh model that value is null, because its metadata gives no
            // default.
            if (this.importsettings.ScheduledEmailImportSettingsConfig?.RepetitionInterval?.Unit != null)
            {
                foreach (var item in this.Intervals)
                {
                    if (Equals(item.EnumKind, this.importsettings.ScheduledEmailImportSettingsConfig?.RepetitionInterval?.Unit))
                    {
                        this.RepetitionIntervalUnit = item;
                        break;
                    }
                }
            }
            else
            {
                this.RepetitionIntervalUnit = this.Intervals[0];
            }

            // An active config enables Start, and a running job then overrides this to enable
            // Stop. When neither applies, both buttons keep their false defaults.
            if (this.importsettings.ScheduledEmailImportSettingsConfig?.IsActive ?? false)
            {
                this.EnabledStartButton = true;
                this.EnabledStopButton = false;
            }

            if (this.importsettings.IsRunning)
            {
                this.EnabledStartButton = false;
                this.EnabledStopButton = true;
            }

            // Removing each handler before adding it keeps a repeated InitializeData call from
            // subscribing it twice.
            this.importsettings.CallbackAction -= this.UpdateUIJobLogs;
            this.importsettings.CallbackAction += this.UpdateUIJobLogs;

            this.importsettings.BeforeRunAction -= this.UpdateUIJobLogs;
            this.importsettings.BeforeRunAction += this.UpdateUIJobLogs;
        }

        /// <summary>
        /// StartTimeHour is parsed here only when the regex check in StartTimeHourValidate passed.
        /// A parse failure sets the same error message and returns false, as does an hour that check
        /// refused (Save could not read it).
        /// </summary>
        public bool IsValid()
        {
            try
            {
                if (this.StartTimeHourError == null)
                {
                    string[] time = StartTimeHour.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    var newdate = new DateTime(StartTimeDate.Year, StartTimeDate.Month, StartTimeDate.Day, int.Parse(time[0]), int.Parse(time[1]), 0);
                }
            }
            catch
            {
                this.StartTimeHourError = new ErrorObject(Strings.ScheduledEmailImportSettingsStartTimeHourMessageInvalid);
                return false;
            }

            return this.StartTimeHourError == null;
        }

        /// <summary>
        /// Expects ScheduledEmailImportSettingsConfig to exist and StartTimeHour to split into an
        /// hour part and a minute part, which is the form IsValid accepts. For example, "7:30"
        /// gives StartTimeDate's day at 07:30:00, with seconds always zero.
        /// </summary>
        public override bool Save()
        {
            this.importsettings.ScheduledEmailImportSettingsConfig.IsActive = Status;

            string[] time = StartTimeHour.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
            var newdate = new DateTime(StartTimeDate.Year, StartTimeDate.Month, StartTimeDate.Day, int.Parse(time[0]), int.Parse(time[1]), 0);
            this.importsettings.ScheduledEmailImportSettingsConfig.StartTime = newdate;

            // Creates a RepetitionInterval when none is stored, so the unit and value assignments
            // below have an object to write into.
            this.importsettings.ScheduledEmailImportSettingsConfig.RepetitionInterval = this.importsettings.ScheduledEmailImportSettingsConfig.RepetitionInterval ?? new RepetitionInterval();
            this.importsettings.ScheduledEmailImportSettingsConfig.RepetitionInterval.Unit = (RepetitionIntervalUnitEnum)this.RepetitionIntervalUnit.EnumKind;
            this.importsettings.ScheduledEmailImportSettingsConfig.RepetitionInterval.Value = this.RepetitionIntervalValue;
            // An active schedule is seeded with the chosen start time and then passed to
            // UpdateNextRunTime(false). An inactive schedule has its next run cleared.
            if (this.importsettings.ScheduledEmailImportSettingsConfig.IsActive)
            {
                this.importsettings.ScheduledEmailImportSettingsConfig.NextRunTime = newdate;
                this.importsettings.UpdateNextRunTime(false);
            }
            else
            {
                this.importsettings.ScheduledEmailImportSettingsConfig.NextRunTime = null;
            }

            // Persists the config only after every field above has been updated.
            this.importsettings.SaveDataConfig();

            // Read back after saving, so the page shows the value that UpdateNextRunTime left in
            // the config.
            this.NextRunTime = this.importsettings.ScheduledEmailImportSettingsConfig.NextRunTime;

            this.SetEnabledButtons(this.importsettings);
            return true;
        }

        public void AfterSave()
        {
        }

        /// <summary>
        /// Detaches only the CallbackAction handler. The BeforeRunAction subscription made in
        /// InitializeData stays attached.
        /// </summary>
        public void Cancel()
        {
            this.importsettings.CallbackAction -= this.UpdateUIJobLogs;
        }

        /// <summary>
        /// Both buttons stay disabled until a later SetEnabledButtons call, such as one from the
        /// job callback, sets them again.
        /// </summary>
        public void StopScheduledEmailImport()
        {
            this.EnabledStopButton = false;
            this.EnabledStartButton = false;

            this.importsettings.EndJob();
        }

        public void StartScheduledEmailImport()
        {
            this.EnabledStartButton = false;
            // This makes EnabledStopButton true, because Start was just set to false.
            this.EnabledStopButton = !this.EnabledStartButton;

            // Save runs first when no start time has been stored. That call also writes the page's
            // other values and sets the next run time.
            if (!this.importsettings.ScheduledEmailImportSettingsConfig.StartTime.HasValue)
            {
                this.Save();
            }

            // The final argument passes true, with the job type set to Job. The null arguments are
            // passed through unchanged.
            this.importsettings.RunJob(null, ScheduledEmailImportSettingsJobTypeEnum.Job, true, null);

            this.Logs = new SortableObservableCollection<ScheduledEmailImportSettingsLog>(this.importsettings.ScheduledEmailImportSettingsLogs.Take(20).OfType<ScheduledEmailImportSettingsLog>());
            // Requires a next run time in the config, because .Value throws
            // InvalidOperationException when it is null.
            this.NextRunTime = new DateTime?(this.importsettings.ScheduledEmailImportSettingsConfig.NextRunTime.Value);
        }

        public void AfterShow()
        {
        }

        /// <summary>
        /// The existing error is cleared first, so a valid value removes an earlier error. The
        /// regex accepts hours 0–23 with an optional leading zero, followed by exactly two minute
        /// digits from 00 to 59. For example, "7:05" and "23:59" pass, while "24:00", "7:5" and an
        /// empty string set the error.
        /// </summary>
        private static void StartTimeHourValidate(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is registered only on this class's StartTimeHour property, so d is
            // always this model type.
            var model = (OptionPageScheduledEmailImportSettingsModel)d;
            var regex = new Regex("^([01]?[0-9]|2[0-3]):[0-5][0-9]$");
            string startTime = e.NewValue as string;
            model.StartTimeHourError = null;

            if (string.IsNullOrEmpty(startTime) || !regex.IsMatch(startTime))
            {
                model.StartTimeHourError = new ErrorObject(Strings.ScheduledEmailImportSettingsStartTimeHourMessageInvalid);
            }
        }

        /// <summary>
        /// Handler for the settings' CallbackAction and BeforeRunAction. Dispatcher.Invoke runs the
        /// refresh on the thread that owns this DependencyObject, which WPF requires for setting
        /// its dependency properties. Any exception from the dispatch or the refresh is caught and
        /// discarded, which leaves the previous values on the page.
        /// </summary>
        private void UpdateUIJobLogs()
        {
            try
            {
                Dispatcher.Invoke(delegate
                {
                    this.Logs = new SortableObservableCollection<ScheduledEmailImportSettingsLog>(this.importsettings.ScheduledEmailImportSettingsLogs.Take(20).OfType<ScheduledEmailImportSettingsLog>());
                    // Like StartScheduledEmailImport, this assumes the config holds a next run
                    // time. If it does not, the exception is swallowed by the catch below.
                    this.NextRunTime = new DateTime?(this.importsettings.ScheduledEmailImportSettingsConfig.NextRunTime.Value);
                    this.SetEnabledButtons(this.importsettings);
                });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both buttons start disabled, and a null argument falls back to the singleton's settings.
        /// Only an active config enables a button: Start by default, or Stop instead when the last
        /// job result is Running or IsRunning is true. For example, an active config whose last
        /// result is not Running but with IsRunning true gives Start off and Stop on.
        /// </summary>
        private void SetEnabledButtons(IScheduledEmailImportSettings importsettings)
        {
            this.EnabledStartButton = false;
            this.EnabledStopButton = false;

            if (importsettings == null)
            {
                importsettings = LibInternal.Tools.Settings.Settings.Instance.ScheduledEmailImportSettings;
            }

            if (importsettings.ScheduledEmailImportSettingsConfig?.IsActive ?? false)
            {
                this.EnabledStartButton = true;
                this.EnabledStopButton = false;

                if (importsettings.ScheduledEmailImportSettingsConfig?.LastRunJobResult == ScheduledEmailImportSettingsJobResultEnum.Running)
                {
                    this.EnabledStartButton = false;
                    this.EnabledStopButton = true;
                }
                else
                {
                    this.EnabledStartButton = true;
                    this.EnabledStopButton = false;
                }

                // Checked after the last job result, so a live run enables Stop even when the
                // stored result says otherwise.
                if (importsettings.IsRunning)
                {
                    this.EnabledStartButton = false;
                    this.EnabledStopButton = true;
                }
            }
        }
        #endregion Methods
    }
}
