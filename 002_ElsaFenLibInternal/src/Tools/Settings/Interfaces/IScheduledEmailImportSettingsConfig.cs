/*
 * Scheduling state of the email import: an active flag, a start time, a repetition interval, next
 * and last run times, and the last result.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.MVVM.Common;

using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings.Interfaces
{
    // Ajusted for ProtoBuf (DataContractSerializer do not support Nullable types, but ProtoBuf does)
    [ProtoContract]
    public interface IScheduledEmailImportSettingsConfig
    {
        object SyncRoot { get; }

        bool IsActive { get; set; }

        /// <summary>
        /// The time and result members are nullable, so each can hold no value.
        /// </summary>
        DateTime? StartTime { get; set; }

        RepetitionInterval RepetitionInterval { get; set; }

        DateTime? NextRunTime { get; set; }

        ScheduledEmailImportSettingsJobResultEnum? LastRunJobResult { get; set; }

        DateTime? LastRunTime { get; set; }

        string LastRunResult { get; set; }
    }
}
