/*
 * Groups two lists of sub-filters. Each array item is serialized as its own repeated Template or
 * TemplateTemplateMap element, with no enclosing list element.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhTemplatesSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType
    {
        [XmlElement("Template")] public NhTemplateSearchCriteria[] Template { get; set; }
        [XmlElement("TemplateTemplateMap")] public NhTemplateTemplateMapSearchCriteria[] TemplateTemplateMap { get; set; }
    }
}
