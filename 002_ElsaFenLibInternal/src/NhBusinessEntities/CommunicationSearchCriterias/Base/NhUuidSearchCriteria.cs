/*
 * Search condition whose operands are Guids. Each array item is serialized as a separate Operand
 * element next to the inherited Operator.
 */
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhUuidSearchCriteria : NhSearchCriteria
    {
        [XmlElement] public System.Guid[] Operand { get; set; }
    }
}
