/*
 * Machine classes serialized to XML under the given namespace. Each defined class maps to a spaced
 * string such as "Class I" through XmlEnum, and it has a Translator key for its display text.
 */
using System;
using ElsaFen.LibInternal.Basics.Attributes;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Basics.Enumerations {
    [Serializable]
    [XmlType(Namespace="http://vendor.example/synergia/")]
    [XmlName("Iso10816MachineClass")]
    public enum Iso10816MachineClass {
        /// <summary>
        /// Gesetzt, wenn der Wert nicht definiert / nicht gesetzt wurde.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        /// <summary>
        /// NotDefined has no XmlEnum and serializes under its member name, while the classes keep
        /// explicit values 1 to 4.
        /// </summary>
        [Translator("Class1")]
        [XmlEnum("Class I")]
        [XmlName("Class I")]
        ClassI = 1,

        [Translator("Class2")]
        [XmlEnum("Class II")]
        [XmlName("Class II")]
        ClassII = 2,

        [Translator("Class3")]
        [XmlEnum("Class III")]
        [XmlName("Class III")]
        ClassIII = 3,

        [Translator("Class4")]
        [XmlEnum("Class IV")]
        [XmlName("Class IV")]
        ClassIV = 4,
    }
}
