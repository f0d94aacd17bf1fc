/*
 * Maps VDI 3836 machine groups between the business enumeration and the V160 service enumeration.
 * Groups 1 to 4 pair by number in both directions, so each group survives a round trip unchanged.
 * Anything outside those four throws CommunicationTranslatorException with NotDefined, whichever
 * side it comes from; neither switch substitutes a default group.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class Vdi3836MachineGroupEnumTranslator : EntityMapperTranslator<Vdi3836MachineGroup, VDI3836MachineGroupType>
    {
        /// <summary>
        /// Message used by both failure branches; it names the enumeration but not the rejected
        /// value.
        /// </summary>
        private const string NotDefined = "Not defined VDI3836 machine group";

        protected override VDI3836MachineGroupType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, Vdi3836MachineGroup value)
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
                    // A business value beyond Group4, for example an integer cast to the enum,
                    // lands here.
                    default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Vdi3836MachineGroup ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, VDI3836MachineGroupType value)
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
                // A service value other than Group1 to Group4 lands here and stops the
                // translation.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
