/*
 * Compression kinds with explicit values 0 to 4. XmlEnum gives the lowercase text XmlSerializer
 * uses, such as ZLib → "zlib" and NoCompression → "no_compression". NotDefined has no XmlEnum, so
 * its member name is used instead.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Defines the types of data compression
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("Compression")]
    public enum Compression
    {
        [XmlName("NotDefined")]
        NotDefined = 0,
        [XmlEnum("no_compression")]
        [XmlName("no_compression")]
        NoCompression = 1,
        [XmlEnum("zlib")]
        [XmlName("zlib")]
        ZLib = 2,
        [XmlEnum("int24")]
        [XmlName("int24")]
        Int24 = 3,
        [XmlEnum("gzip")]
        [XmlName("gzip")]
        GZip = 4
    }
}
