/*
 * Search filter combining a DateTime condition on the measurement time with Guid conditions on the
 * job configuration and on the entry's own uuid. Each condition brings its own operator and list
 * of operand values.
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
    public class NhJobDataSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType, IUuidSearchable
    {
        [XmlElement] public NhTimeStampSearchCriteria MeasurementTimeStamp { get; set; }
        [XmlElement] public NhUuidSearchCriteria JobConfig { get; set; }
        [XmlElement] public NhUuidSearchCriteria CurrentUuid { get; set; }
    }
}
