/*
 * Trigger edge direction for XML-serialised configuration. XmlEnum writes Falling and Rising as
 * the lowercase strings "falling" and "rising".
 */
namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using System.Xml.Serialization;

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
    [XmlName("TriggerEdge")]
    public enum TriggerEdge
    {
        /// <summary>
        /// NotDefined has no XmlEnum, so XML serialisation uses the member name itself.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined,


        [XmlName("falling")]
        [XmlEnum("falling")]
        Falling,


        [XmlName("rising")]
        [XmlEnum("rising")]
        Rising,
    }
}
