/*
 * Search filter consisting only of an optional active-only flag. A null value leaves that filter
 * unset.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhMachineSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType
    {
        [XmlElement] public bool? ActiveOnly { get; set; }
    }
}
