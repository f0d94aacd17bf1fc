using ElsaFen.LibInternal.Basics.Attributes;
using System;
using System.Xml.Serialization;
namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    /// NotDefined has no XmlEnum, so XmlSerializer writes it under its member name; the other
    /// values use the range strings such as "0_20mA".
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://vendor.example/synergia/")]
    [XmlName("InputCurrentRange")]
    public enum InputCurrentRange {

        /// <summary>
        /// Gesetzt, wenn der Wert nicht definiert / nicht gesetzt wurde.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,


        /// <summary>
        /// The measurement input is able to measure current source from 0..20 mA.
        /// </summary>
        [XmlEnum("0_20mA")]
        [XmlName("0_20mA")]
        InputCurrentRange0To20mA = 1,

        /// <summary>
        /// The measurement input is able to measure scaled current source from 4..20 mA.
        /// </summary>
        [XmlEnum("4_20mA")]
        [XmlName("4_20mA")]
        InputCurrentRange4To20mA = 2,
    }
}
