/*
 * Channel device kinds. Each member except NotDefined carries identical XmlEnum and XmlName text,
 * so its serialized form equals its member name, e.g. RegisterDeviceFloat32 (5) is written as
 * RegisterDeviceFloat32.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{    
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://vendor.example/synergia/")]
    [XmlName("ChannelDeviceType")]
    public enum ChannelDeviceType
    {
        /// <summary>
        /// Without XmlEnum, XmlSerializer also falls back to the member name NotDefined, so every
        /// value here is written under its own name.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,
        [XmlEnum("KernelRingBuffer")]
        [XmlName("KernelRingBuffer")]
        KernelRingBuffer = 1,
        [XmlEnum("RegisterDeviceInt8")]
        [XmlName("RegisterDeviceInt8")]
        RegisterDeviceInt8 = 2,
        [XmlEnum("RegisterDeviceInt16")]
        [XmlName("RegisterDeviceInt16")]
        RegisterDeviceInt16 = 3,
        [XmlEnum("RegisterDeviceInt32")]
        [XmlName("RegisterDeviceInt32")]
        RegisterDeviceInt32 = 4,
        [XmlEnum("RegisterDeviceFloat32")]
        [XmlName("RegisterDeviceFloat32")]
        RegisterDeviceFloat32 = 5,
        [XmlEnum("ProLinkChannel")]
        [XmlName("ProLinkChannel")]
        ProLinkChannel = 6
    }
}
