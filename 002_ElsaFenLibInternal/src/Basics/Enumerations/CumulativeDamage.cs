/*
 * Three levels with explicit values: NotDefined = 0, Warn = 1, Change = 2. XmlEnum and XmlName
 * texts equal the member names, and IncludeInSchema = false keeps the type out of generated
 * schemas.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Defines the possible warning levels of a trend
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/", IncludeInSchema = false)]
    [XmlName("CumulativeDamage")]
    public enum CumulativeDamage
    {
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,
        [XmlEnum("Warn")]
        [XmlName("Warn")]
        Warn = 1,
        [XmlEnum("Change")]
        [XmlName("Change")]
        Change = 2
    }
}
