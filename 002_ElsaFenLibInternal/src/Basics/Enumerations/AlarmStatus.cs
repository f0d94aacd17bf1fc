/*
 * Alarm states with explicit values 1 to 4, and 0 for undefined. XmlEnum sets the serialized text,
 * e.g. PreAlarm is written as "pre alarm", while XmlName and Translator attach further names to
 * each member.
 */
using System;
using ElsaFen.LibInternal.Basics.Attributes;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace ElsaFen.LibInternal.Basics.Enumerations
{
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
    [XmlName("AlarmStatus")]
    public enum AlarmStatus : int
    {
        /// <summary>
        /// NotDefined has no XmlEnum, so XmlSerializer writes it as NotDefined.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined=0,
        
        [Translator("EnumNoAlarm")]
        [XmlEnum("no alarm")]        [XmlName("no alarm")]
        NoAlarm=1,
        
        [Translator("EnumPreAlarm")]
        [XmlEnum("pre alarm")]        [XmlName("pre alarm")]
        PreAlarm=2,
        
        [Translator("EnumMainAlarm")]
        [XmlEnum("main alarm")]        [XmlName("main alarm")]
        MainAlarm=3,
        
        [Translator("EnumCharValError")]
        [XmlEnum("charval error")]        [XmlName("charval error")]
        CharValError=4

    }
}
