/*
 * Search filter combining an optional active-only flag with two Guid conditions, one on the
 * entry's own uuid and one on its characteristic value. Each condition carries its own operator
 * and operand list, and a null condition sets no constraint.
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
    public class NhAlarmMapSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType, IUuidSearchable
    {
        [XmlElement] public bool? ActiveOnly { get; set; }
        [XmlElement] public NhUuidSearchCriteria CurrentUuid { get; set; }
        [XmlElement] public NhUuidSearchCriteria CharacteristicValue { get; set; }
    }
}
