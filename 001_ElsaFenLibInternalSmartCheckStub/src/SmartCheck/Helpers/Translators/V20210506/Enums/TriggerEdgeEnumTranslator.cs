/*
 * Maps trigger edges between the business enum TriggerEdge and the service enum EdgeType, whose
 * members are lower case: Falling maps to falling and Rising maps to rising, and the reverse.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class TriggerEdgeEnumTranslator : EntityMapperTranslator<TriggerEdge, EdgeType>
    {
        private const string NotDefined = "Not defined trigger edge";

        /// <summary>
        /// Only the two named edges are accepted. Any other numeric value held in the enum reaches
        /// the default branch and throws.
        /// </summary>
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

        /// <summary>
        /// Mirrors BusinessToService, so a round trip returns the value it started from.
        /// </summary>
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
