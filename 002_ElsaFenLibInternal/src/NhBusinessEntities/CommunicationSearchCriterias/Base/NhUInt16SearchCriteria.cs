/*
 * Search condition with unsigned 16-bit operands, one Operand element per array item. The property
 * is marked non-CLS-compliant because ushort is not CLS-compliant.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base
{
    #region

    #endregion

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhUInt16SearchCriteria : NhSearchCriteria
    {
        [XmlElement]
        [System.CLSCompliant(false)]
        public ushort[] Operand { get; set; }
    }
}
