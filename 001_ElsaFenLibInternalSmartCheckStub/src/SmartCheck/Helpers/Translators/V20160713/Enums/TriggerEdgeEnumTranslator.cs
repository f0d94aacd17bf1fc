using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    /// <summary>
    /// Maps the trigger edge to the contract's lower-case EdgeType members; only falling and rising
    /// exist on each side.
    /// </summary>
    public class TriggerEdgeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.TriggerEdge, EdgeType>
    {
        private const string NotDefined = "Not defined trigger edge";

        /// <summary>
        /// Any other value throws, so no edge is assumed by default.
        /// </summary>
        protected override EdgeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.TriggerEdge value)
        {
            switch (value)
            {
                case Basics.Enumerations.TriggerEdge.Falling:
                    return EdgeType.falling;
                case Basics.Enumerations.TriggerEdge.Rising:
                    return EdgeType.rising;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// The inverse of BusinessToService; the two switches must stay mirror images.
        /// </summary>
        protected override Basics.Enumerations.TriggerEdge ServiceToBusiness(IEntityTranslatorService service, EdgeType value)
        {
            switch (value)
            {
                case EdgeType.falling:
                    return Basics.Enumerations.TriggerEdge.Falling;

                case EdgeType.rising:
                    return Basics.Enumerations.TriggerEdge.Rising;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
