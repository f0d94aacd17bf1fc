/*
 * Converts the VDI3836 machine group between the business enum Vdi3836MachineGroup and the service
 * enum VDI3836MachineGroupType. Groups 1 to 4 map to the group with the same number in both
 * directions, so a round trip loses nothing. Each direction is a switch, and a value outside the
 * four groups throws CommunicationTranslatorException instead of being cast across.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class
        Vdi3836MachineGroupEnumTranslator : EntityMapperTranslator<Vdi3836MachineGroup, VDI3836MachineGroupType>
    {
        private const string NotDefined = "Not defined VDI3836 machine group";

        protected override VDI3836MachineGroupType BusinessToService(IEntityTranslatorService service,
            Vdi3836MachineGroup value)
        {
            // Groups are matched by case label, not by casting the integer. For example, Group3
            // yields Group3 even if the two enums give it different underlying values.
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

        protected override Vdi3836MachineGroup ServiceToBusiness(IEntityTranslatorService service,
            VDI3836MachineGroupType value)
        {
            // The same four cases in reverse. A fifth group on the service side would reach
            // default and throw.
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
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
