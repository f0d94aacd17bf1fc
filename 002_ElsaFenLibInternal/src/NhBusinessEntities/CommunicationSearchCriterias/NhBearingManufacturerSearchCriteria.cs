/*
 * Search filter with a single optional active-only flag. A null flag leaves that criterion unset.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhBearingManufacturerSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType
    {
        [XmlElement] public bool? ActiveOnly { get; set; }
    }
}
