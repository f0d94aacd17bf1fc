/*
 * Converts VDI 3836 machine groups between the business enum Vdi3836MachineGroup and the service
 * enum VDI3836MachineGroupType. Groups one to four map to the member of the same name on the other
 * side, in both directions. A value outside those four throws CommunicationTranslatorException. No
 * group is ever substituted for another, so the group number is never silently changed.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class Vdi3836MachineGroupEnumTranslator : EntityMapperTranslator<Vdi3836MachineGroup, VDI3836MachineGroupType>
    {
        /// <summary>
        /// This message is shared by both switches and does not include the value that failed.
        /// </summary>
        private const string NotDefined = "Not defined VDI3836 machine group";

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

                // Reached by any value other than Group1 to Group4, for example an undefined
                // integer cast to the enum.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService. Each service group returns the business group that
        /// BusinessToService maps to it, so Group3 going out comes back as Group3.
        /// </summary>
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
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
