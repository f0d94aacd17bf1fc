/*
 * Converts the four Vdi3836 machine groups between the business enumeration and the V20150930
 * service enumeration. Group1 to Group4 map by matching name in both directions, so a translated
 * value comes back unchanged. A value outside those four throws CommunicationTranslatorException
 * instead of picking a group.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    public class Vdi3836MachineGroupEnumTranslator : EntityMapperTranslator<Basics.Enumerations.Vdi3836MachineGroup, VDI3836MachineGroupType>
    {
        private const string NotDefined = "Not defined VDI3836 machine group";

        /// <summary>
        /// Groups map by name, so business Group3 becomes service Group3. The switch relies on the
        /// member names, not on the underlying numeric values of either enumeration.
        /// </summary>
        protected override VDI3836MachineGroupType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.Vdi3836MachineGroup value)
        {
            switch (value)
            {
                case Basics.Enumerations.Vdi3836MachineGroup.Group1:
                    return VDI3836MachineGroupType.Group1;
                case Basics.Enumerations.Vdi3836MachineGroup.Group2:
                    return VDI3836MachineGroupType.Group2;
                case Basics.Enumerations.Vdi3836MachineGroup.Group3:
                    return VDI3836MachineGroupType.Group3;
                case Basics.Enumerations.Vdi3836MachineGroup.Group4:
                    return VDI3836MachineGroupType.Group4;
                // Any value past the four named groups, such as an out-of-range integer cast, has
                // no service counterpart and throws here.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.Vdi3836MachineGroup ServiceToBusiness(IEntityTranslatorService service, VDI3836MachineGroupType value)
        {
            switch (value)
            {
                case VDI3836MachineGroupType.Group1:
                    return Basics.Enumerations.Vdi3836MachineGroup.Group1;

                case VDI3836MachineGroupType.Group2:
                    return Basics.Enumerations.Vdi3836MachineGroup.Group2;

                case VDI3836MachineGroupType.Group3:
                    return Basics.Enumerations.Vdi3836MachineGroup.Group3;

                case VDI3836MachineGroupType.Group4:
                    return Basics.Enumerations.Vdi3836MachineGroup.Group4;

                // Unmatched service groups are rejected the same way, so both directions fail
                // rather than return a group.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
