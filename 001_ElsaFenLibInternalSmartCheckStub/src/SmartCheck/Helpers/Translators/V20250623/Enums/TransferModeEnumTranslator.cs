/*
 * Translates the transfer mode between the business enum and the service enum in both directions.
 * Only Binary and Ascii are mapped, and any other value raises a CommunicationTranslatorException
 * instead of being passed through.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.Enumerations;

    public class TransferModeEnumTranslator : EntityMapperTranslator<TransferMode, TransferModeType>
    {
        /// <summary>
        /// The not defined
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        /// <summary>
        /// Overrides the path init.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Transfer mode service definition.</returns>
        protected override TransferModeType BusinessToService(
            IEntityTranslatorService service,
            TransferMode value)
        {
            // Binary maps to Binary and Ascii maps to ASCII. A member added to TransferMode
            // without a case here will throw at runtime rather than reach the service type.
            switch (value)
            {
                case TransferMode.Binary:
                    return TransferModeType.Binary;
                case TransferMode.Ascii:
                    return TransferModeType.ASCII;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Overrides the path translate.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Transfer mode definition.</returns>
        /// <exception cref="CommunicationTranslatorException"></exception>
        protected override TransferMode ServiceToBusiness(
            IEntityTranslatorService service,
            TransferModeType value)
        {
            // Mirror of BusinessToService, so translating a mode out and back yields the same
            // member, for example Ascii to ASCII and back to Ascii.
            switch (value)
            {
                case TransferModeType.Binary:
                    return TransferMode.Binary;
                case TransferModeType.ASCII:
                    return TransferMode.Ascii;
                default:
                    // Both directions throw the same message, so the exception text alone does not
                    // show which direction failed.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
