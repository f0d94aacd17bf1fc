/*
 * Search filter whose only member is an optional active-only flag. A null value sets no
 * constraint.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhTemplateSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType
    {
        [XmlElement] public bool? ActiveOnly { get; set; }
    }
}
