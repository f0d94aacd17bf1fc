/*
 * Translates machine group values between the business Vdi3836MachineGroup enumeration and the
 * service VDI3836MachineGroupType enumeration. Both overrides switch over the four groups Group1
 * to Group4, pairing each group with the one of the same name, and leave the service argument
 * unused. Any value outside those four cases throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// <see cref="Vdi3836MachineGroupEnumTranslator"/>
    /// </summary>
    /// <inheritdoc />
    public class Vdi3836MachineGroupEnumTranslator : EntityMapperTranslator<Vdi3836MachineGroup, VDI3836MachineGroupType>
    {
        /// <summary>
        /// Either direction raises its exception with this message when a value is not one of the
        /// four groups.
        /// </summary>
        private const string NotDefined = "Not defined VDI3836 machine group";

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.BusinessToService"/>
        /// </summary>
        /// <inheritdoc />
        protected override VDI3836MachineGroupType BusinessToService(IEntityTranslatorService service, Vdi3836MachineGroup value)
        {
            // Cases are matched by member, not by underlying number, so the two enumerations may
            // number their groups differently.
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

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.ServiceToBusiness"/>
        /// </summary>
        /// <inheritdoc />
        protected override Vdi3836MachineGroup ServiceToBusiness(IEntityTranslatorService service, VDI3836MachineGroupType value)
        {
            // This mirrors BusinessToService: Group3 sent out and brought back is still Group3,
            // and a value beyond Group4 falls to the default branch.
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
