/*
 * Which alarm levels drive the analog output. XmlEnum gives the serialized text, so
 * PreAndMainAlarm (3) is written as "pre and main alarm".
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
    [XmlName("AnalogAlarmOutput")]
    public enum AnalogAlarmOutput
    {
        /// <summary>
        /// Lacks XmlEnum, so it serializes under its member name.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined=0,
        
        [XmlEnum("pre alarm")]        [XmlName("pre alarm")]
        PreAlarm=1,
        
        [XmlEnum("main alarm")]        [XmlName("main alarm")]
        MainAlarm=2,
        
        [XmlEnum("pre and main alarm")]        [XmlName("pre and main alarm")]
        PreAndMainAlarm=3
        
    }
}
