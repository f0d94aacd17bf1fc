using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations {

    /// <summary>
    /// Basis der Limit-Vorgaben: The possible statistical base for the limit choice attribute.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://vendor.example/synergia/", IncludeInSchema = false)]
    [XmlName("LifeTime")]
    public enum LifeTime {
        /// <summary>
        /// Sonderwert um einzustellen, dass man nicht mehr den neuen Enum verwendet.
        /// </summary>
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        /// <summary>
        /// Limits are based on the life already used.
        /// </summary>
        [XmlEnum("UseTime")]
        [XmlName("UseTime")]
        UseTime = 1,

        /// <summary>
        /// Limits defined for the remaining life time as statistical base
        /// </summary>
        [XmlEnum("ResidualTime")]
        [XmlName("ResidualTime")]
        ResidualTime = 2
    }
}
