/*
 * Search condition whose operands are DateTime values. Each array item is serialized as its own
 * Operand element next to the inherited Operator.
 */
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhTimeStampSearchCriteria : NhSearchCriteria
    {
        [XmlElement] public System.DateTime[] Operand { get; set; }
    }
}
