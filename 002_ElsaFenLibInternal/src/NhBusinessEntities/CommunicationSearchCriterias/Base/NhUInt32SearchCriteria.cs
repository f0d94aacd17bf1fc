/*
 * Search condition with unsigned 32-bit operands, one Operand element per array item. The property
 * is marked non-CLS-compliant because uint is not CLS-compliant.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhUInt32SearchCriteria : NhSearchCriteria
    {
        [XmlElement]
        [System.CLSCompliant(false)]
        public uint[] Operand { get; set; }
    }
}
