using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    /// <summary>
    /// Class to implement the enum translator for the TransferMode attribute.
    /// </summary>
    public class TransferModeEnumTranslator : EntityMapperTranslator<TransferMode, TransferModeType>
    {
        /// <summary>
        /// Describes the error message text.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        /// <summary>
        /// Translation between business and communication (<see cref="TransferMode"/> to <see cref="TransferModeType"/>).
        /// </summary>
        /// <param name="service"><see cref="IEntityTranslatorService"/>.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Translated value.</returns>
        /// <exception cref="CommunicationTranslatorException">Not defined output current range.</exception>
        protected override TransferModeType BusinessToService(IEntityTranslatorService service, TransferMode value)
        {
            // There are only two transfer modes, and both enums use the same member names. The
            // switch is still explicit, so a mode added on one side is not carried across by its
            // numeric value.
            switch (value)
            {
                case TransferMode.Binary:
                    return TransferModeType.Binary;

                case TransferMode.Ascii:
                    return TransferModeType.ASCII;

                // Anything other than Binary or ASCII throws, including a number cast to
                // TransferMode that matches no member. The message is the class constant shown
                // above.
                default:
                    // Exception
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Translation between communication and business (<see cref="TransferModeType"/> to <see cref="TransferMode"/>).
        /// </summary>
        /// <param name="service"><see cref="IEntityTranslatorService"/>.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Translated value.</returns>
        /// <exception cref="CommunicationTranslatorException">Not defined output current range.</exception>
        protected override TransferMode ServiceToBusiness(IEntityTranslatorService service, TransferModeType value)
        {
            // This is the inverse of BusinessToService. Both switches must be changed together
            // whenever a transfer mode is added.
            switch (value)
            {
                case TransferModeType.Binary:
                    return TransferMode.Binary;

                case TransferModeType.ASCII:
                    return TransferMode.Ascii;

                default:
                    // Exception
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
