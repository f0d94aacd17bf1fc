/*
 * Groups three lists of sub-filters. Because XmlElement is applied to each array, every item is
 * serialized as a repeated sibling element, such as several Structure elements, without a wrapping
 * list element.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhMachineStructureSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType
    {
        [XmlElement("Structure")] public NhStructureSearchCriteria[] Structure { get; set; }
        [XmlElement("Machine")] public NhMachineSearchCriteria[] Machine { get; set; }
        [XmlElement("MachineBearingCacheMap")] public NhMachineBearingMapSearchCriteria[] MachineBearingCacheMap { get; set; }
    }
}
