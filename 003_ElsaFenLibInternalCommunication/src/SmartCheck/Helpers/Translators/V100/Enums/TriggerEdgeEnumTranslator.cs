using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    /// <summary>
    /// Class to implement the enum translator for the TriggerEdge attribute.
    /// </summary>
    public class TriggerEdgeEnumTranslator : EntityMapperTranslator<TriggerEdge, TriggerDetailsXmlTypeEdge>
    {
        /// <summary>
        /// Describes the error message text.
        /// </summary>
        private const string NotDefined = "Not defined trigger edge";

        /// <summary>
        /// Translation between business and communication (<see cref="TriggerEdge"/> to <see cref="ElsaFen.LibInternal.Communication.SmartCheckV100.TriggerDetailsXmlTypeEdge"/>).
        /// </summary>
        /// <param name="service"><see cref="IEntityTranslatorService"/>.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Translated value.</returns>
        /// <exception cref="CommunicationTranslatorException">Not defined trigger edge.</exception>
        protected override TriggerDetailsXmlTypeEdge BusinessToService(IEntityTranslatorService service, TriggerEdge value)
        {
            // The contract edge members are lower case, as generated from the device XML type.
            // Each maps one to one to the business member with the same meaning.
            switch (value)
            {
                case TriggerEdge.Falling:
                    return TriggerDetailsXmlTypeEdge.falling;

                case TriggerEdge.Rising:
                    return TriggerDetailsXmlTypeEdge.rising;

                // Only Falling and Rising are mapped. Any other value throws instead of picking an
                // edge.
                default:
                    // Exception
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Translation between communication and business (<see cref="ElsaFen.LibInternal.Communication.SmartCheckV100.TriggerDetailsXmlTypeEdge"/> to <see cref="TriggerEdge"/>).
        /// </summary>
        /// <param name="service"><see cref="IEntityTranslatorService"/>.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Translated value.</returns>
        /// <exception cref="CommunicationTranslatorException">Not defined trigger edge.</exception>
        protected override TriggerEdge ServiceToBusiness(IEntityTranslatorService service, TriggerDetailsXmlTypeEdge value)
        {
            // This mirrors BusinessToService, so an edge read from the device and written back is
            // unchanged.
            switch (value)
            {
                case TriggerDetailsXmlTypeEdge.falling:
                    return TriggerEdge.Falling;

                case TriggerDetailsXmlTypeEdge.rising:
                    return TriggerEdge.Rising;

                // A contract edge value with no case above throws, and no business edge is
                // guessed.
                default:
                    // Exception
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
