/*
 * Converts trigger edge directions between the business TriggerEdge enumeration and the service
 * EdgeType enumeration, whose members are lower case. Each override is a plain switch over the two
 * edges and ignores the service argument. Any other value, for example an integer cast into either
 * enum, throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// <see cref="TriggerEdgeEnumTranslator"/>
    /// </summary>
    /// <inheritdoc />
    public class TriggerEdgeEnumTranslator : EntityMapperTranslator<TriggerEdge, EdgeType>
    {
        /// <summary>
        /// Both directions use this exception message when a value is neither falling nor rising.
        /// </summary>
        private const string NotDefined = "Not defined trigger edge";

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.BusinessToService"/>
        /// </summary>
        /// <inheritdoc />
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
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.ServiceToBusiness"/>
        /// </summary>
        /// <inheritdoc />
        protected override TriggerEdge ServiceToBusiness(IEntityTranslatorService service, EdgeType value)
        {
            // This mirrors BusinessToService, so Rising translated out and back yields Rising
            // again, and a value outside the two edges ends in the default branch.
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
