/*
 * Search filter with an optional closed flag, DateTime conditions on the first and last time
 * stamps, and Guid conditions on the entry's uuid, its characteristic value configuration and that
 * configuration's base uuid. Every condition carries its own operator and operand list, so for
 * example a time range can be expressed through its operands.
 */
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhTrendDataSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType, IUuidSearchable
    {
        [XmlElement] public bool? Closed { get; set; }
        [XmlElement] public NhTimeStampSearchCriteria FirstTimeStamp { get; set; }
        [XmlElement] public NhTimeStampSearchCriteria LastTimeStamp { get; set; }
        [XmlElement] public NhUuidSearchCriteria CurrentUuid { get; set; }
        [XmlElement] public NhUuidSearchCriteria CharacteristicValueConfig { get; set; }
        [XmlElement] public NhUuidSearchCriteria CharacteristicValueConfigBaseUuid { get; set; }
    }
}
