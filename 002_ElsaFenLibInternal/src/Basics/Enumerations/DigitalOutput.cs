/*
 * Alarm outputs with values 0 to 2. XmlSerializer writes the XmlEnum text including its space,
 * "pre alarm" and "main alarm"; NotDefined has no XmlEnum and falls back to its member name.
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
    [XmlType(AnonymousType = true, Namespace = "http://vendor.example/synergia/")]
    [XmlName("DigitalOutput")]
    public enum DigitalOutput
    {
        [XmlName("NotDefined")]
        NotDefined = 0,
        [XmlEnum("pre alarm")]
        [XmlName("pre alarm")]
        PreAlarm = 1,
        [XmlEnum("main alarm")]
        [XmlName("main alarm")]
        MainAlarm = 2
    }
}
