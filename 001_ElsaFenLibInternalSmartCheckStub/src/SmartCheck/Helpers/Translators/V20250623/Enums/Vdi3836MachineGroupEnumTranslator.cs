/*
 * Converts the VDI3836 machine group between the business enum and the service enum in both
 * directions, pairing Group1 through Group4 member by member. The two switches mirror each other,
 * so each group survives a round trip. A value outside the four groups throws a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.Enumerations;

    /// <summary>
    /// The business type parameter comes first and the service type second, matching the parameter
    /// types of the two overrides below.
    /// </summary>
    public class Vdi3836MachineGroupEnumTranslator : EntityMapperTranslator<Vdi3836MachineGroup, VDI3836MachineGroupType>
    {
        /// <summary>
        /// The not defined
        /// </summary>
        private const string NotDefined = "Not defined VDI3836 machine group";

        /// <summary>
        /// Overrides the path init.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Machine group service definition.</returns>
        protected override VDI3836MachineGroupType BusinessToService(
            IEntityTranslatorService service,
            Vdi3836MachineGroup value)
        {
            // Each business group maps to the service member with the same name, for example
            // Group3 to Group3. A group added to either enum without a case here will throw rather
            // than pass through.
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
        /// Overrides the path translate.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Machine group definition.</returns>
        /// <exception cref="CommunicationTranslatorException"></exception>
        protected override Vdi3836MachineGroup ServiceToBusiness(
            IEntityTranslatorService service,
            VDI3836MachineGroupType value)
        {
            // Mirror of BusinessToService; keep both switches in step when groups change, or a
            // value that translates one way will fail coming back.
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
                    // Reached by any value other than the four groups, with the message shared by
                    // both directions.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
