/*
 * Translates the machine group between the business Vdi3836MachineGroup and the service
 * VDI3836MachineGroupType. Each direction is a switch that pairs Group1 through Group4 with the
 * member of the same name, so a group passed through both methods returns unchanged. Any value
 * without a case throws CommunicationTranslatorException with the NotDefined text.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class Vdi3836MachineGroupEnumTranslator : EntityMapperTranslator<Vdi3836MachineGroup, VDI3836MachineGroupType>
    {

        private const string NotDefined = "Not defined VDI3836 machine group";

        /// <summary>
        /// The member names match across the enums, but each case maps by name, not by numeric
        /// value, so differing underlying numbers on the two sides would not matter.
        /// </summary>
        protected override VDI3836MachineGroupType BusinessToService(IEntityTranslatorService service, Vdi3836MachineGroup value)
        {
            switch (value)
            {
                case Vdi3836MachineGroup.Group1:
                    return VDI3836MachineGroupType.Group1;
                case Vdi3836MachineGroup.Group2:
                    return VDI3836MachineGroupType.Group2;
                case Vdi3836MachineGroup.Group3:
                    return VDI3836MachineGroupType.Group3;
                case Vdi3836MachineGroup.Group4:
                    return VDI3836MachineGroupType.Group4;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Vdi3836MachineGroup ServiceToBusiness(IEntityTranslatorService service, VDI3836MachineGroupType value)
        {
            switch (value)
            {
                case VDI3836MachineGroupType.Group1:
                    return Vdi3836MachineGroup.Group1;
                case VDI3836MachineGroupType.Group2:
                    return Vdi3836MachineGroup.Group2;
                case VDI3836MachineGroupType.Group3:
                    return Vdi3836MachineGroup.Group3;
                case VDI3836MachineGroupType.Group4:
                    return Vdi3836MachineGroup.Group4;
                default:
                    // A service value outside Group1 to Group4 throws instead of being coerced
                    // into a neighbouring group.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
