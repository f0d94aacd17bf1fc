/*
 * Maps the VDI 3836 machine group, groups 1 to 4, between the business enumeration and the
 * V20200825 service enumeration in both directions, pairing each group with the member of the same
 * name. A value outside those four members throws a CommunicationTranslatorException with the
 * NotDefined message and no inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using SmartCheckImpl = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    /// <summary>
    /// Translates machine groups, and is used through the EntityMapperTranslator base in both
    /// directions.
    /// </summary>
    public class Vdi3836MachineGroupEnumTranslator : EntityMapperTranslator<Vdi3836MachineGroup, SmartCheckImpl.VDI3836MachineGroupType>
    {
        /// <summary>
        /// Error if <see cref="Vdi3836MachineGroup"/> is not able to translate
        /// </summary>
        private const string NotDefined = "Not defined VDI3836 machine group";

        /// <inheritdoc />
        protected override SmartCheckImpl.VDI3836MachineGroupType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, Vdi3836MachineGroup value)
        {
            // Each of the four groups maps to its same-numbered service member, for example Group3
            // to Group3. A fifth group would need a case here and one in ServiceToBusiness.
            switch (value)
            {
                case Vdi3836MachineGroup.Group1:
                    return SmartCheckImpl.VDI3836MachineGroupType.Group1;
                case Vdi3836MachineGroup.Group2:
                    return SmartCheckImpl.VDI3836MachineGroupType.Group2;
                case Vdi3836MachineGroup.Group3:
                    return SmartCheckImpl.VDI3836MachineGroupType.Group3;
                case Vdi3836MachineGroup.Group4:
                    return SmartCheckImpl.VDI3836MachineGroupType.Group4;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override Vdi3836MachineGroup ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckImpl.VDI3836MachineGroupType value)
        {
            // This is the inverse of BusinessToService, so each group round-trips to itself.
            switch (value)
            {
                case SmartCheckImpl.VDI3836MachineGroupType.Group1:
                    return Vdi3836MachineGroup.Group1;
                case SmartCheckImpl.VDI3836MachineGroupType.Group2:
                    return Vdi3836MachineGroup.Group2;
                case SmartCheckImpl.VDI3836MachineGroupType.Group3:
                    return Vdi3836MachineGroup.Group3;
                case SmartCheckImpl.VDI3836MachineGroupType.Group4:
                    return Vdi3836MachineGroup.Group4;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
