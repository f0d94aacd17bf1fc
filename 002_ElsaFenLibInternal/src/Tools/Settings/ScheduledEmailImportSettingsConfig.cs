using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    /// <summary>
    /// The schedule of the e-mail import: whether it is active, when it starts and repeats, when
    /// it runs next, and how the last run went.
    /// </summary>
    [ProtoContract]
    public class ScheduledEmailImportSettingsConfig : IScheduledEmailImportSettingsConfig
    {
        [XmlIgnore]
        public object SyncRoot { get; } = new object();

        [ProtoMember(1)]
        public bool IsActive { get; set; }

        [ProtoMember(2)]
        public DateTime? StartTime { get; set; }

        [ProtoMember(3)]
        public RepetitionInterval RepetitionInterval { get; set; }

        [ProtoMember(4)]
        public DateTime? NextRunTime { get; set; }

        [ProtoMember(5)]
        public ScheduledEmailImportSettingsJobResultEnum? LastRunJobResult { get; set; }

        [ProtoMember(6)]
        public DateTime? LastRunTime { get; set; }

        [ProtoMember(7)]
        public string LastRunResult { get; set; }
    }
}
