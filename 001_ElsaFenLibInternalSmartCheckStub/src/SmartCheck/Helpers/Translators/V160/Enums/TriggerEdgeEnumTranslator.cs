/*
 * Converts trigger edges between the business TriggerEdge and the V160 TriggerDetailsXmlTypeEdge,
 * whose members are the lowercase falling and rising. Each direction pairs the two members by name
 * and throws CommunicationTranslatorException for anything else.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using SmartCheckV160;

    public class TriggerEdgeEnumTranslator : EntityMapperTranslator<TriggerEdge, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TriggerDetailsXmlTypeEdge>
    {
        private const string NotDefined = "Not defined trigger edge";

        protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TriggerDetailsXmlTypeEdge BusinessToService(IEntityTranslatorService service, TriggerEdge value)
        {
            switch (value)
            {
                // Falling maps to falling and Rising maps to rising. The reverse switch mirrors
                // these pairs, so a round trip returns the starting edge.
                case TriggerEdge.Falling:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TriggerDetailsXmlTypeEdge.falling;
                case TriggerEdge.Rising:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TriggerDetailsXmlTypeEdge.rising;
                // No edge is assumed for an unlisted value: the method throws instead of picking
                // rising or falling.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TriggerEdge ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TriggerDetailsXmlTypeEdge value)
        {
            switch (value)
            {
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TriggerDetailsXmlTypeEdge.falling:
                    return TriggerEdge.Falling;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TriggerDetailsXmlTypeEdge.rising:
                    return TriggerEdge.Rising;
                // The same rule holds on the way in. A service value that matches neither member,
                // such as a cast integer, throws with the shared trigger-edge message.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
