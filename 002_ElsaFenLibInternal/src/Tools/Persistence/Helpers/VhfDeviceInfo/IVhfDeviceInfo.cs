namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo
{
    #region using directives

    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Basics.Enumerations;
    using ProtoBuf;

    #endregion

    /// <summary>
    /// Information about a recognized device
    /// </summary>
    public interface IVhfDeviceInfo
    {
        /// <summary>
        /// Current uuid of the device
        /// </summary>
        [XmlElement("CurrentUuid", Order = 0)]
        Guid DeviceCurrentUuid { get; set; }

        /// <summary>
        /// Base uuid of the device
        /// </summary>
        [XmlElement("BaseUuid", Order = 1)]
        Guid DeviceBaseUuid { get; set; }

        /// <summary>
        /// Name of the device
        /// </summary>
        [XmlElement("Name", Order = 2)]
        [ProtoMember(1)]
        string DeviceName { get; set; }

        /// <summary>
        /// Serial number of the device
        /// </summary>
        [XmlElement("SerialNumber", Order = 3)]
        [ProtoMember(2)]
        string SerialNumber { get; set; }

        /// <summary>
        /// Jobs of the device
        /// </summary>
        [XmlElement("Jobs", Order = 4)]
        [ProtoMember(3)]
        List<VhfJobInfo> Jobs { get; set; }

        /// <summary>
        /// Alarm status of the device
        /// </summary>
        [XmlElement("AlarmStatus", Order = 5)]
        [ProtoMember(4, IsRequired = true)]
        AlarmStatus AlarmStatus { get; set; }

        /// <summary>
        /// Version of the information
        /// </summary>
        [XmlElement("Version", Order = 6)]
        [ProtoMember(5)]
        int Version { get; set; }

        /// <summary>
        /// Was the information converted
        /// </summary>
        [XmlElement("Converted", Order = 9)]
        [ProtoMember(7)]
        bool? Converted { get; set; }
    }
}
