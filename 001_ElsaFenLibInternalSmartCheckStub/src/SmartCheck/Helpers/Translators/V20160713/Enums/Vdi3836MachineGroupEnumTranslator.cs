/*
 * Converts the internal Vdi3836MachineGroup enum to and from the VDI3836MachineGroupType enum of
 * the SmartCheck V20160713 service contract. Two mirrored switches pair Group1 through Group4 by
 * the same names. A round trip returns the input: Vdi3836MachineGroup.Group3 becomes
 * VDI3836MachineGroupType.Group3 and then Vdi3836MachineGroup.Group3 again. Any value outside the
 * four groups throws CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 ;

    public class Vdi3836MachineGroupEnumTranslator : EntityMapperTranslator<Vdi3836MachineGroup, VDI3836MachineGroupType>
    {
        private const string NotDefined = "Not defined VDI3836 machine group";

        /// <summary>
        /// Cases match named members, not numeric values, so the two enums could number their
        /// groups differently and the result would not change.
        /// </summary>
        protected override VDI3836MachineGroupType BusinessToService( IEntityTranslatorService service, Vdi3836MachineGroup value)
        {
            switch ( value)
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
                    throw new CommunicationTranslatorException( NotDefined);
            }
        }

        /// <summary>
        /// Must keep the same four pairs as BusinessToService. A group present in only one switch
        /// throws in the direction that lacks its case.
        /// </summary>
        protected override Vdi3836MachineGroup ServiceToBusiness( IEntityTranslatorService service, VDI3836MachineGroupType value)
        {
            switch ( value)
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
                    throw new CommunicationTranslatorException( NotDefined);
            }
        }
    }
}
