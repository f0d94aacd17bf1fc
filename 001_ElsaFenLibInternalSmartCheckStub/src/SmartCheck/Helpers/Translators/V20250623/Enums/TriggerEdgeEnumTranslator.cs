/*
 * Converts the trigger edge between the business TriggerEdge and the service EdgeType in both
 * directions, pairing Falling with falling and Rising with rising. Any other value throws a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.Enumerations;

    public class TriggerEdgeEnumTranslator :  EntityMapperTranslator<TriggerEdge, EdgeType>
    {
        /// <summary>
        /// The not defined
        /// </summary>
        private const string NotDefined = "Not defined trigger edge";

        /// <summary>
        /// Overrides the path init.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Trigger edge service definition.</returns>
        protected override EdgeType BusinessToService(
            IEntityTranslatorService service,
            TriggerEdge value)
        {
            // The member names differ only in letter case, and the switch pairs them member by
            // member. An undefined value, such as an integer cast to the enum, reaches the default
            // branch.
            switch (value)
            {
                case TriggerEdge.Falling:
                    return EdgeType.falling;
                case TriggerEdge.Rising:
                    return EdgeType.rising;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Overrides the path translate.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Trigger edge definition.</returns>
        /// <exception cref="CommunicationTranslatorException"></exception>
        protected override TriggerEdge ServiceToBusiness(
            IEntityTranslatorService service,
            EdgeType value)
        {
            // Inverse of BusinessToService, so Rising sent out as rising comes back as Rising.
            switch (value)
            {
                case EdgeType.falling:
                    return TriggerEdge.Falling;
                case EdgeType.rising:
                    return TriggerEdge.Rising;
                default:
                    // The message constant is shared with the outgoing direction, so the text does
                    // not say which side failed.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
