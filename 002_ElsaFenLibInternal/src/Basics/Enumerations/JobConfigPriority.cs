using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;
namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    /// Possible priorities for JobConfigs
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://vendor.example/synergia/")]
    [XmlName("JobConfigPriority")]
    public enum JobConfigPriority {

        /// <summary>
        /// Sonderwert. Nicht erlaubt im neuen Schema
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        /// <summary>
        /// Idle Priorität
        /// </summary>
        [XmlEnum("idle")]
        [XmlName("idle")]
        Idle = 1,

        /// <summary>
        /// Low Priorität
        /// </summary>
        [XmlEnum("low")]
        [XmlName("low")]
        Low = 2,

        /// <summary>
        /// Medium Priorität. Das ist der vorgegebene Wert falls keiner gesetzt wurde.
        /// </summary>
        [XmlEnum("medium")]
        [XmlName("medium")]
        Medium = 3,

        /// <summary>
        /// High Priorität.
        /// </summary>
        [XmlEnum("high")]
        [XmlName("high")]
        High = 4,


        /// <summary>
        /// Immediate Priorität. Hat Vorrang vor allem anderen, was in der Warteschlange ansteht.
        /// </summary>
        [XmlEnum("immediate")]
        [XmlName("immediate")]
        Immediate = 5
    }
}
