/*
 * Base search condition holding a comparison operator, with the typed operand arrays declared in
 * the subclasses. The XmlInclude attributes let XmlSerializer read or write any of those four
 * subclasses wherever this base type is declared.
 */
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    [XmlInclude(typeof(NhUuidSearchCriteria))]
    [XmlInclude(typeof(NhTimeStampSearchCriteria))]
    [XmlInclude(typeof(NhUInt16SearchCriteria))]
    [XmlInclude(typeof(NhUInt32SearchCriteria))]
    public class NhSearchCriteria : Basics.Communication.SmartProduct.SearchCriteriaBaseType
    {
        [XmlElement] public SearchCriteriaOperator Operator { get; set; }
    }
}
