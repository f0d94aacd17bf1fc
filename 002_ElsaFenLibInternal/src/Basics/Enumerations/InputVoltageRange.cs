/*
 * Input voltage ranges, serialized to XML by the string in each XmlEnum rather than by member
 * name. Renaming a member leaves stored XML readable, but editing any XmlEnum string breaks
 * reading older files.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using System;
using System.Xml.Serialization;
namespace ElsaFen.LibInternal.Basics.Enumerations {


    /// <summary>
    /// Eingangsspannungsbereich
    /// </summary>
    [Serializable]
    [XmlType( Namespace="http://vendor.example/synergia/")]
    [XmlName("InputVoltageRange")]
    public enum InputVoltageRange {

        /// <summary>
        /// Gesetzt, wenn der Wert nicht definiert / nicht gesetzt wurde.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,


        [XmlEnum("0_10V")]
        [XmlName("0_10V")]
        InputVoltage0To10V = 1,


        [XmlEnum("0_24V")]
        [XmlName("0_24V")]
        InputVoltage0To24V = 2,


        /// <summary>
        /// The serialized text here contains a plus-minus prefix that differs from the member name.
        /// </summary>
        [XmlEnum("+-1V5")]
        [XmlName("+-1V5")]
        InputVoltage1V5 = 3,


        [XmlEnum("+-5V")]
        [XmlName("+-5V")]
        InputVoltageV5 = 4,


        [XmlEnum("+-10V")]
        [XmlName("+-10V")]
        InputVoltageV10 = 5,
    }
}
