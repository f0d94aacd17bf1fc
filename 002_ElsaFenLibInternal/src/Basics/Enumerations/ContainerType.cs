/*
 * Data container kinds with explicit values 0 to 5. XmlEnum fixes the single text XmlSerializer
 * writes and reads. Members 1 and 3 to 5 also carry two XmlName texts, a short one and a
 * SmartCheck-prefixed one, which compiles only because XmlName allows multiple uses.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Defines the types of data containers
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("ContainerType")]
    public enum ContainerType
    {
        [XmlEnum("UndefinedContainer")]
        [XmlName("UndefinedContainer")]
        UndefinedContainer = 0,
        /// <summary>
        /// Here XmlEnum is the short "Firmware", while containers 3 to 5 use the prefixed name as
        /// XmlEnum.
        /// </summary>
        [XmlEnum("Firmware")]
        [XmlName("Firmware")]
        [XmlName("SmartCheckFirmware")]
        Firmware = 1,
        [XmlEnum("Script")]
        [XmlName("Script")]
        Script = 2,
        [XmlEnum("SmartCheckBackup")]
        [XmlName("Backup")]
        [XmlName("SmartCheckBackup")]
        SmartCheckBackup = 3,
        [XmlEnum("SmartCheckData")]
        [XmlName("Data")]
        [XmlName("SmartCheckData")]
        SmartCheckData = 4,
        [XmlEnum("SmartCheckLog")]
        [XmlName("Log")]
        [XmlName("SmartCheckLog")]
        SmartCheckLog = 5
    }
}
