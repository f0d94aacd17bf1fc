/*
 * Search filter pairing an unsigned 32-bit condition on the entry level with a Guid condition on
 * its uuid. Each condition carries its own comparison operator.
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
    public class NhLogBookSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType, IUuidSearchable
    {
        [XmlElement] public NhUInt32SearchCriteria Level { get; set; }
        [XmlElement] public NhUuidSearchCriteria CurrentUuid { get; set; }
    }
}
