namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.Enumerations;

    /// <summary>
    /// Maps the origin of a unit group, ISO, US or Uni, one to one between the business enumeration
    /// and the service origin type.
    /// </summary>
    public class UnitGroupOriginEnumTranslator : EntityMapperTranslator<UnitGroupOrigin, OriginType>
    {
        /// <summary>
        /// The not defined
        /// </summary>
        private const string NotDefined = "Not defined origin";

        /// <summary>
        /// Overrides the path from business to service.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Unit group origin type service definition.</returns>
        /// <exception cref="CommunicationTranslatorException"></exception>
        protected override OriginType BusinessToService(
            IEntityTranslatorService service,
            UnitGroupOrigin value)
        {
            // Members are matched by case and not by numeric value, so reordering either
            // enumeration does not change the result.
            switch (value)
            {
                case UnitGroupOrigin.Iso:
                    return OriginType.Iso;
                case UnitGroupOrigin.Us:
                    return OriginType.US;
                case UnitGroupOrigin.Uni:
                    return OriginType.Uni;
                // An origin with no case throws, so an unsupported unit system is never sent to
                // the device.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Overrides the path from service to business.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Unit group origin type Definition.</returns>
        /// <exception cref="CommunicationTranslatorException"></exception>
        protected override UnitGroupOrigin ServiceToBusiness(
            IEntityTranslatorService service,
            OriginType value)
        {
            // This must stay the inverse of the switch above, or origins read from the device
            // would not round-trip.
            switch (value)
            {
                case OriginType.Iso:
                    return UnitGroupOrigin.Iso;
                case OriginType.US:
                    return UnitGroupOrigin.Us;
                case OriginType.Uni:
                    return UnitGroupOrigin.Uni;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
