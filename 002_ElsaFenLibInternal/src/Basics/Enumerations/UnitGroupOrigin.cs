/*
 * Origin of a unit group: Iso, Us or Uni. The members carry XmlName tags but no XmlEnum, so
 * XmlSerializer writes the member names unchanged.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using System.Xml.Serialization;

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
    [XmlName("UnitGroupOrigin")]
    public enum UnitGroupOrigin
    {
        [XmlName("NotDefined")]
        NotDefined,


        [XmlName("Iso")]
        Iso,


        [XmlName("Us")]
        Us,


        [XmlName("Uni")]
        Uni,
    }
}
