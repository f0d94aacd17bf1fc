/*
 * Converts trigger edges between the business enum TriggerEdge and the service enum EdgeType, in
 * both directions. Falling and rising map one to one. Anything else throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class TriggerEdgeEnumTranslator : EntityMapperTranslator<TriggerEdge, EdgeType>
    {
        private const string NotDefined = "Not defined trigger edge";

        protected override EdgeType BusinessToService(IEntityTranslatorService service, TriggerEdge value)
        {
            switch (value)
            {
                case TriggerEdge.Falling:
                    // The service members are lower case, so any name-based or parse-based
                    // conversion would not match them, and these explicit cases are what links the
                    // two sides.
                    return EdgeType.falling;

                case TriggerEdge.Rising:
                    return EdgeType.rising;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TriggerEdge ServiceToBusiness(IEntityTranslatorService service, EdgeType value)
        {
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
