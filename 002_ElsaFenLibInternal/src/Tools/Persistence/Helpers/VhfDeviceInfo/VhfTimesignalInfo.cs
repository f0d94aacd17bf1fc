/*
 * Describes one recorded time signal: its file name, alarm status, timestamp text, signal id, its
 * VhfConfigurationInfo and its frequency bands, mapped for XmlSerializer and protobuf-net.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.ViewerHybridFile;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo
{
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [Serializable]
    [ProtoContract]
    public class VhfTimesignalInfo
    {
        [ProtoMember(1)]
        [XmlElement("Filename", Order = 0)]
        public string Filename { get; set; }

        [ProtoMember(2)]
        [XmlElement("AlarmStatus", Order = 1)]
        public AlarmStatus AlarmStatus { get; set; }
        
        /// <summary>
        /// Kept as text; VhfInactiveJobComparer turns it into ticks through DataContainerHelper to
        /// find a job's earliest signal.
        /// </summary>
        [ProtoMember(3)]
        [XmlElement("Timestamp", Order = 2)]
        public string Timestamp { get; set; }

        [ProtoMember(4)]
        [XmlElement("SignalId", Order = 3)]
        public Guid SignalId { get; set; }

        [ProtoMember(5)]
        [XmlElement("ConfigurationInfo", Order = 4)]
        public VhfConfigurationInfo ConfigurationInfo { get; set; }
        
        [ProtoMember(6)]
        [XmlElement("FrequencyBands", Order = 5)]
        public FrequenciesRoot FrequencyBands { get; set; }
    }
}
