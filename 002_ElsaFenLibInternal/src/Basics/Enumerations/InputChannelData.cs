/*
 * Data types of a channel value, serialized to XML in the given namespace. NotDefined has no
 * XmlEnum, so XmlSerializer writes its member name.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;
namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    /// Kanalwertetype
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("InputChannelData")]
    public enum InputChannelData {
        /// <summary>
        /// Gesetzt, wenn der Wert nicht definiert / nicht gesetzt wurde.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        /// <summary>
        /// The XmlEnum text, not the member name, appears in the XML, so renaming Int8 keeps files
        /// readable.
        /// </summary>
        [XmlEnum("INT8")]
        [XmlName("INT8")]
        Int8 = 1,

        [XmlEnum("INT16")]
        [XmlName("INT16")]
        Int16 = 2,

        [XmlEnum("INT32")]
        [XmlName("INT32")]
        Int32 = 3,

        [XmlEnum("FLOAT32")]
        [XmlName("FLOAT32")]
        Float32 = 4,
    }
}
