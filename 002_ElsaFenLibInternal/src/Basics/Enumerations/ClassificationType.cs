/*
 * Kinds of classification data with values 0 to 3, each with XmlEnum and XmlName text equal to its
 * member name and, apart from NotDefined, a lowercase Filename text.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Defines the types of classification data
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/", IncludeInSchema = false)]
    [XmlName("ClassificationDataType")]
    public enum ClassificationType
    {
        [XmlName("NotDefined")]
        NotDefined = 0,
        [XmlEnum("Ldd")]
        [XmlName("Ldd")]
        [Filename("ldd")]
        Ldd = 1,
        [XmlEnum("Rfc")]
        [XmlName("Rfc")]
        [Filename("rfc")]
        Rfc = 2,
        /// <summary>
        /// The Filename text "oil" is not derived from the name Temperature.
        /// </summary>
        [XmlEnum("Temperature")]
        [XmlName("Temperature")]
        [Filename("oil")]
        Temperature = 3
    }
}
