/*
 * Contract for the scheduled email import options: an on/off status and a start date. The start
 * hour is kept as text with its own ErrorObject, and repetition is a value plus a unit from an
 * enum collection. Besides validate, save, after-save and cancel, it starts and stops the schedule
 * and exposes logs.
 */
using System;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageScheduledEmailImportSettingsModel : IDisposable
    {
        SortableObservableCollection<ScheduledEmailImportSettingsLog> Logs { get; }

        bool Status { get; set; }

        DateTime StartTimeDate { get; set; }

        string StartTimeHour { get; set; }

        int RepetitionIntervalValue { get; set; }

        EnumContent RepetitionIntervalUnit { get; set; }

        EnumContentsCollection Intervals { get; set; }

        /// <summary>
        /// Nullable, so a missing next run can be expressed.
        /// </summary>
        DateTime? NextRunTime { get; set; }

        void InitializeData();

        ErrorObject StartTimeHourError { get; set; }

        bool IsValid();

        bool Save();

        void AfterSave();

        void Cancel();

        void StopScheduledEmailImport();

        void StartScheduledEmailImport();

        void AfterShow();
    }
}
