/*
 * Search filter with an optional name, optional active-only and read-only flags, and Guid
 * conditions on the entry's uuid and its manufacturer. Each Guid condition carries its own
 * operator, so for example a set of uuids can be matched at once.
 */
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhBearingCacheSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType, IUuidSearchable
    {
        [XmlElement] public string Name { get; set; }
        [XmlElement] public bool? ActiveOnly { get; set; }
        [XmlElement] public bool? ReadOnly { get; set; }
        [XmlElement] public NhUuidSearchCriteria CurrentUuid { get; set; }
        [XmlElement] public NhUuidSearchCriteria Manufacturer { get; set; }
    }
}
