/*
 * Schedules and runs email import jobs, holding a config and a sortable log collection that can
 * each be loaded and saved, plus BeforeRunAction and CallbackAction hooks and a default DoWork
 * handler.
 */
using System;
using System.ComponentModel;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.MVVM.Common;

namespace ElsaFen.LibInternal.Tools.Settings.Interfaces
{
    public interface IScheduledEmailImportSettings : INotifyPropertyChanged
    {
        object SyncRoot { get; }

        bool IsRunning { get; }
        IScheduledEmailImportSettingsConfig ScheduledEmailImportSettingsConfig { get; set; }
        SortableObservableCollection<ScheduledEmailImportSettingsLog> ScheduledEmailImportSettingsLogs { get; set; }
        Action CallbackAction { get; set; }
        Action BeforeRunAction { get; set; }
        DoWorkEventHandler DoWorkEventDefault { get; set; }

        void LoadDataLog();

        void LoadDataConfig();

        void SaveDataConfig();

        void SaveDataLog();
        void UpdateNextRunTime(bool saveFile = true);
        /// <summary>
        /// Only workEvent is required; jobType defaults to Job, forceRunning to false and callback
        /// to null.
        /// </summary>
        void RunJob(DoWorkEventHandler workEvent, ScheduledEmailImportSettingsJobTypeEnum jobType = ScheduledEmailImportSettingsJobTypeEnum.Job, bool forceRunning = false, Action callback = null);
        void EndJob();
    }
}
