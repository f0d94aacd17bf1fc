using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    /// <summary>
    /// One run of the scheduled e-mail import: its kind, result and times.
    /// </summary>
    [ProtoContract]
    public class ScheduledEmailImportSettingsLog : IScheduledEmailImportSettingsLog
    {
        [XmlIgnore]
        public object SyncRoot { get; } = new object();

        [ProtoMember(1)]
        public ScheduledEmailImportSettingsJobTypeEnum JobType { get; set; }

        [ProtoMember(2)]
        public ScheduledEmailImportSettingsJobResultEnum JobResult { get; set; }

        [ProtoMember(3)]
        public DateTime? StartTime { get; set; }

        [ProtoMember(4)]
        public DateTime? EndTime { get; set; }

        [ProtoMember(5)]
        public string JobResultMessage { get; set; }
    }
}
