using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    /// Time base of the limit settings.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/", IncludeInSchema = false)]
    [XmlName("LimitChoice")]
    public enum LimitChoice {
        /// <summary>
        /// Sonderwert um einzustellen, dass man nicht mehr den neuen Enum verwendet.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        /// <summary>
        /// Limit times in days
        /// </summary>
        [XmlName("Days")]
        Days = 1,

        /// <summary>
        /// Limit times in hours
        /// </summary>
        [XmlName("Hours")]
        Hours = 2,

        /// <summary>
        /// Limit times in minutes
        /// </summary>
        [XmlName("Minutes")]
        Minutes = 3
    }
}
