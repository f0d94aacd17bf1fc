/*
 * Transfer mode, binary or ASCII, that is serialised to XML in the vendor namespace. XmlEnum fixes
 * the XML text for Binary and Ascii, and XmlName supplies a name for each member.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using System.Xml.Serialization;

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    [XmlName("TransferMode")]
    public enum TransferMode
    {
        /// <summary>
        /// NotDefined has no XmlEnum, so XmlSerializer writes its member name unchanged.
        /// </summary>
        [XmlName("NotDefined")] 
        NotDefined,


        [XmlName("Binary")]
        [XmlEnum("Binary")]
        Binary,


        [XmlName("Ascii")]
        [XmlEnum("Ascii")]
        Ascii,
    }
}
