using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Basics.MVVM.Notification;
using ElsaFen.LibInternal.Basics.Serializer;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.Settings
{
    /// <summary>
    /// The scheduled e-mail import: its schedule and the log of its runs, both kept in files
    /// beside the settings, and the run of the import job in the background.
    /// </summary>
    public class ScheduledEmailImportSettings : NotifyPropertyChangedBase, IScheduledEmailImportSettings
    {
        #region Fields

        private const string ConfigFileName = "ScheduledEmailImportConfig.proto";
        private const string LogFileName = "ScheduledEmailImportLog.proto";

        private readonly string folder;
        private IScheduledEmailImportSettingsConfig config;
        private SortableObservableCollection<ScheduledEmailImportSettingsLog> logs;
        private BackgroundWorker worker;

        #endregion

        public ScheduledEmailImportSettings()
            : this(DefaultPath.GetUserPath(true, true, true, true, 3))
        {
        }

        /// <summary>
        /// Initializes an instance whose files are in the given folder.
        /// </summary>
        public ScheduledEmailImportSettings(string folder)
        {
            this.folder = folder;
        }

        #region Properties

        public object SyncRoot { get; } = new object();

        /// <summary>
        /// Gets whether a run of the job is going on.
        /// </summary>
        public bool IsRunning => worker != null && worker.IsBusy;

        /// <summary>
        /// Gets or sets the schedule; the first read loads it from its file.
        /// </summary>
        public IScheduledEmailImportSettingsConfig ScheduledEmailImportSettingsConfig
        {
            get
            {
                if (config == null)
                {
                    LoadDataConfig();
                }

                return config;
            }

            set
            {
                config = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the runs, the latest first; the first read loads them from their file.
        /// </summary>
        public SortableObservableCollection<ScheduledEmailImportSettingsLog> ScheduledEmailImportSettingsLogs
        {
            get
            {
                if (logs == null)
                {
                    LoadDataLog();
                }

                return logs;
            }

            set
            {
                logs = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets what is called when a run has ended.
        /// </summary>
        public Action CallbackAction { get; set; }

        /// <summary>
        /// Gets or sets what is called before a run starts.
        /// </summary>
        public Action BeforeRunAction { get; set; }

        /// <summary>
        /// Gets or sets the work of a run that is given no work of its own. It sets the
        /// <see cref="DoWorkEventArgs.Result"/> to an <see cref="IEmailImportResult"/>.
        /// </summary>
        public DoWorkEventHandler DoWorkEventDefault { get; set; }

        private string ConfigFile => Path.Combine(folder, ConfigFileName);

        private string LogFile => Path.Combine(folder, LogFileName);

        #endregion

        #region Methods

        /// <summary>
        /// Loads the log of the runs; an empty log when there is no file or it cannot be read.
        /// </summary>
        public void LoadDataLog()
        {
            var loaded = TryLoad<List<ScheduledEmailImportSettingsLog>>(LogFile) ?? new List<ScheduledEmailImportSettingsLog>();
            ScheduledEmailImportSettingsLogs = new SortableObservableCollection<ScheduledEmailImportSettingsLog>(loaded);
        }

        /// <summary>
        /// Loads the schedule; an inactive one when there is no file or it cannot be read.
        /// </summary>
        public void LoadDataConfig()
        {
            ScheduledEmailImportSettingsConfig = TryLoad<ScheduledEmailImportSettingsConfig>(ConfigFile)
                                                 ?? new ScheduledEmailImportSettingsConfig { RepetitionInterval = new RepetitionInterval() };
        }

        public void SaveDataConfig()
        {
            Directory.CreateDirectory(folder);
            BaseSerializer.SaveToProtoFile(ConfigFile, ScheduledEmailImportSettingsConfig as ScheduledEmailImportSettingsConfig);
        }

        public void SaveDataLog()
        {
            Directory.CreateDirectory(folder);
            lock (SyncRoot)
            {
                BaseSerializer.SaveToProtoFile(LogFile, ScheduledEmailImportSettingsLogs.ToList());
            }
        }

        /// <summary>
        /// Moves the next run of an active schedule past the present by whole repetition
        /// intervals, starting from the next run, or from the start time when there is none.
        /// </summary>
        /// <param name="saveFile">Whether the schedule is saved afterwards.</param>
        public void UpdateNextRunTime(bool saveFile = true)
        {
            var schedule = ScheduledEmailImportSettingsConfig;
            lock (schedule.SyncRoot)
            {
                if (!schedule.IsActive)
                {
                    schedule.NextRunTime = null;
                }
                else
                {
                    var interval = schedule.RepetitionInterval ?? (schedule.RepetitionInterval = new RepetitionInterval());
                    var next = schedule.NextRunTime ?? schedule.StartTime ?? DateTime.Now;
                    while (next <= DateTime.Now)
                    {
                        next = Add(next, interval);
                    }

                    schedule.NextRunTime = next;
                }
            }

            if (saveFile)
            {
                SaveDataConfig();
            }
        }

        /// <summary>
        /// Runs the job in the background and logs the run: when the schedule is active and due,
        /// or always when forced. Nothing is done while a run is going on.
        /// </summary>
        /// <param name="workEvent">The work; <see cref="DoWorkEventDefault"/> when null.</param>
        /// <param name="jobType">The kind of the run.</param>
        /// <param name="forceRunning">Whether the run starts whether due or not.</param>
        /// <param name="callback">What is called when this run has ended.</param>
        public void RunJob(DoWorkEventHandler workEvent, ScheduledEmailImportSettingsJobTypeEnum jobType = ScheduledEmailImportSettingsJobTypeEnum.Job, bool forceRunning = false, Action callback = null)
        {
            var schedule = ScheduledEmailImportSettingsConfig;
            lock (SyncRoot)
            {
                if (IsRunning || (!forceRunning && (!schedule.IsActive || schedule.NextRunTime > DateTime.Now)))
                {
                    return;
                }

                var log = new ScheduledEmailImportSettingsLog
                {
                    JobType = jobType,
                    JobResult = ScheduledEmailImportSettingsJobResultEnum.Running,
                    StartTime = DateTime.Now,
                    JobResultMessage = string.Empty
                };
                ScheduledEmailImportSettingsLogs.Insert(0, log);
                schedule.LastRunJobResult = ScheduledEmailImportSettingsJobResultEnum.Running;
                schedule.LastRunTime = log.StartTime;

                BeforeRunAction?.Invoke();

                worker = new BackgroundWorker { WorkerSupportsCancellation = true };
                var work = workEvent ?? DoWorkEventDefault;
                if (work != null)
                {
                    worker.DoWork += work;
                }

                worker.RunWorkerCompleted += (sender, e) => EndRun(log, work == null, e, callback);
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Asks the run going on to stop.
        /// </summary>
        public void EndJob()
        {
            worker?.CancelAsync();
        }

        private static DateTime Add(DateTime time, RepetitionInterval interval)
        {
            switch (interval.Unit)
            {
                case RepetitionIntervalUnitEnum.Minutes: return time.AddMinutes(interval.Value);
                case RepetitionIntervalUnitEnum.Days: return time.AddDays(interval.Value);
                case RepetitionIntervalUnitEnum.Weeks: return time.AddDays(7 * interval.Value);
                case RepetitionIntervalUnitEnum.Months: return time.AddMonths(interval.Value);
                default: return time.AddHours(interval.Value);
            }
        }

        private static T TryLoad<T>(string file) where T : class
        {
            try
            {
                return File.Exists(file) ? BaseSerializer.LoadFromProtoFile<T>(file) : null;
            }
            catch (Exception e) when (e is IOException || e is ProtoBuf.ProtoException || e is InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>
        /// Notes the result of a run in its log entry and in the schedule, moves the next run on
        /// and saves both.
        /// </summary>
        private void EndRun(ScheduledEmailImportSettingsLog log, bool noWork, RunWorkerCompletedEventArgs e, Action callback)
        {
            if (e.Error != null)
            {
                log.JobResult = ScheduledEmailImportSettingsJobResultEnum.Failed;
                log.JobResultMessage = e.Error.Message;
            }
            else if (e.Cancelled || noWork)
            {
                log.JobResult = ScheduledEmailImportSettingsJobResultEnum.Ignored;
            }
            else if (e.Result is IEmailImportResult result)
            {
                log.JobResult = result.Result;
                log.JobResultMessage = result.Message;
            }
            else
            {
                log.JobResult = ScheduledEmailImportSettingsJobResultEnum.Success;
            }

            log.EndTime = DateTime.Now;
            var schedule = ScheduledEmailImportSettingsConfig;
            schedule.LastRunJobResult = log.JobResult;
            schedule.LastRunResult = log.JobResultMessage;
            UpdateNextRunTime(false);
            SaveDataConfig();
            SaveDataLog();

            callback?.Invoke();
            CallbackAction?.Invoke();
        }

        #endregion
    }
}
