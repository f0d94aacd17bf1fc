/*
 * One log entry of an email import job run: job type, result, start and end times, and a result
 * message.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Enumerations;

using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings.Interfaces
{
    [ProtoContract]
    public interface IScheduledEmailImportSettingsLog
    {
        [XmlIgnore]
        object SyncRoot { get; }

        // Ajusted for ProtoBuf (DataContractSerializer do not support Nullable types, but ProtoBuf does)
        ScheduledEmailImportSettingsJobTypeEnum JobType { get; set; }

        ScheduledEmailImportSettingsJobResultEnum JobResult { get; set; }

        /// <summary>
        /// StartTime and EndTime are nullable, unlike JobType and JobResult.
        /// </summary>
        DateTime? StartTime { get; set; }

        DateTime? EndTime { get; set; }

        string JobResultMessage { get; set; }
    }
}
