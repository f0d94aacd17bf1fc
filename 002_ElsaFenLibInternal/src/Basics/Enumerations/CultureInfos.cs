/*
 * Predefined languages with explicit values 0 to 10, De first. Each XmlEnum text equals the member
 * name, so renaming a member alone leaves its XML text unchanged. No XmlType namespace is set on
 * this enum.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Defines the predefined languages
    /// </summary>
    [Serializable()]
    public enum CultureInfos
    {
        [XmlEnum("De")]
        De = 0,
        [XmlEnum("En")]
        En = 1,
        [XmlEnum("Fr")]
        Fr = 2,
        [XmlEnum("Es")]
        Es = 3,
        [XmlEnum("Ja")]
        Ja = 4,
        [XmlEnum("Ru")]
        Ru = 5,
        [XmlEnum("Ar")]
        Ar = 6,
        [XmlEnum("Zn")]
        Zn = 7,
        [XmlEnum("Fi")]
        Fi = 8,
        [XmlEnum("Pl")]
        Pl = 9,
        [XmlEnum("Pt")]
        Pt = 10
    }
}
