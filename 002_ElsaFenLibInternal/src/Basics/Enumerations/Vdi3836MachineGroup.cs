/*
 * Machine group 1 to 4 for XML-serialised data. XmlEnum writes each group as "Group N", with a
 * space before the number.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using System.Xml.Serialization;

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    [XmlName("Vdi3836MachineGroup")]
    public enum Vdi3836MachineGroup
    {
        /// <summary>
        /// NotDefined has no XmlEnum and is the default value 0.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined,


        [XmlName("Group 1")]
        [XmlEnum("Group 1")]
        Group1,


        [XmlName("Group 2")]
        [XmlEnum("Group 2")]
        Group2,


        [XmlName("Group 3")]
        [XmlEnum("Group 3")]
        Group3,


        [XmlName("Group 4")]
        [XmlEnum("Group 4")]
        Group4,
    }
}
