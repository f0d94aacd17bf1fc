/*
 * Holds a snapshot of device system information as a logic-free property bag that XmlSerializer
 * writes as XML, one element per property. Callers fill the properties, and the serializer reads
 * them for exchange through IWebSvcExchangeType.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container
{
    public class NhSystemInfo : IWebSvcExchangeType
    {
        #region Properties
        [XmlElement()]
        public string Firmware { get; set; }

        /// <summary>
        /// Nullable, so it can stay unset, while the non-nullable value properties below are always
        /// written, as zero or false when never assigned.
        /// </summary>
        [XmlElement()]
        public SystemStatus? SystemStatus { get; set; }

        [XmlElement()]
        public DateTime? LastConfigurationChange { get; set; }

        [XmlElement()]
        public DateTime? LastMeasurement { get; set; }

        /// <summary>
        /// Marked CLSCompliant(false) because unsigned integer types fall outside the Common
        /// Language Specification.
        /// </summary>
        [XmlElement()]
        [CLSCompliant(false)]
        public UInt64 TotalDiskSpace { get; set; }

        [XmlElement()]
        [CLSCompliant(false)]
        public UInt64 FreeDiskSpace { get; set; }

        [XmlElement()]
        public DateTime Uptime { get; set; }

        [XmlElement()]
        [CLSCompliant(false)]
        public UInt16 AlarmStatus { get; set; }

        [XmlElement()]
        public Boolean OutputTestActive { get; set; }

        [XmlElement()]
        public Boolean AuthenticationRequired { get; set; }

        [XmlElement()]
        public Boolean LearningModeActive { get; set; }

        [XmlElement()]
        public Single CurrentTemperature { get; set; }

        [XmlElement()]
        public Single MinTemperature { get; set; }

        [XmlElement()]
        public Single MaxTemperature { get; set; }

        [XmlElement()]
        public UInt64 OperatingMinutes { get; set; }

        /// <summary>
        /// XmlElement on an array writes each module as its own repeated ModuleInfo element without
        /// an enclosing wrapper.
        /// </summary>
        [XmlElement()]
        public NhModuleInfoType[] ModuleInfo { get; set; }
        #endregion
    }
}
