/*
 * Translates the trigger edge between the business TriggerEdge and the service EdgeType, pairing
 * Falling with falling and Rising with rising in each direction. Any value outside these two pairs
 * throws CommunicationTranslatorException, so no edge is guessed.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class TriggerEdgeEnumTranslator : EntityMapperTranslator<TriggerEdge, EdgeType>
    {
        private const string NotDefined = "Not defined trigger edge";

        protected override EdgeType BusinessToService(IEntityTranslatorService service, TriggerEdge value)
        {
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

        protected override TriggerEdge ServiceToBusiness(IEntityTranslatorService service, EdgeType value)
        {
            // This switch mirrors the forward one case for case; a value added to either enum
            // needs a case in both methods to keep round trips lossless.
            switch (value)
            {
                case EdgeType.falling:
                    return TriggerEdge.Falling;
                case EdgeType.rising:
                    return TriggerEdge.Rising;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
