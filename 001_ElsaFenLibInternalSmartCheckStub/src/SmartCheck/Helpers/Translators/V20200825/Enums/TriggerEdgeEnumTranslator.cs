/*
 * Maps the trigger edge, falling or rising, between the business enumeration and the lowercase
 * members of the V20200825 service enumeration in both directions. Any value outside those two
 * members throws a CommunicationTranslatorException with the fixed NotDefined message and no inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using SmartCheckImpl = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    /// <summary>
    /// Trasnlator of <see cref="TriggerEdge"/>
    /// </summary>
    public class TriggerEdgeEnumTranslator : EntityMapperTranslator<TriggerEdge, SmartCheckImpl.EdgeType>
    {
        /// <summary>
        /// Error if <see cref="TriggerEdge" /> is not able to translate
        /// </summary>
        private const string NotDefined = "Not defined trigger edge";

        /// <inheritdoc />
        protected override SmartCheckImpl.EdgeType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TriggerEdge value)
        {
            // Each case maps one name to its counterpart. A value that matches no case, for
            // example a cast integer, falls through to the default and throws.
            switch (value)
            {
                case TriggerEdge.Falling:
                    return SmartCheckImpl.EdgeType.falling;
                case TriggerEdge.Rising:
                    return SmartCheckImpl.EdgeType.rising;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override TriggerEdge ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckImpl.EdgeType value)
        {
            // This inverse switch must stay in step with BusinessToService so that each edge
            // round-trips to itself.
            switch (value)
            {
                case SmartCheckImpl.EdgeType.falling:
                    return TriggerEdge.Falling;
                case SmartCheckImpl.EdgeType.rising:
                    return TriggerEdge.Rising;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
