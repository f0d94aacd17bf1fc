/*
 * Installation type, rigid or resilient, for XML-serialised data; XmlEnum writes the lowercase
 * names "rigid" and "resilient".
 */
namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using System.Xml.Serialization;

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    [XmlName("TypeOfInstallation")]
    public enum TypeOfInstallation
    {
        /// <summary>
        /// NotDefined has no XmlEnum, so it is serialised as its member name.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined,


        [XmlName("rigid")]
        [XmlEnum("rigid")]
        Rigid,


        [XmlName("resilient")]
        [XmlEnum("resilient")]
        Resilient,
    }
}
