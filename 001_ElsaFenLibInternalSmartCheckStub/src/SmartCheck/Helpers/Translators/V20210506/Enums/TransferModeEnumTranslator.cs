/*
 * Converts the transfer mode between the business enum TransferMode and the service enum
 * TransferModeType in both directions: Binary maps to Binary and Ascii maps to ASCII. Each
 * direction is a plain switch. Any value without a case, such as an integer cast to the enum,
 * raises CommunicationTranslatorException instead of returning a guessed member.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class TransferModeEnumTranslator : EntityMapperTranslator<TransferMode, TransferModeType>
    {
        /// <summary>
        /// Both directions throw with this one message, so the message alone does not tell which
        /// side failed.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        protected override TransferModeType BusinessToService(IEntityTranslatorService service, TransferMode value)
        {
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

        protected override TransferMode ServiceToBusiness(IEntityTranslatorService service, TransferModeType value)
        {
            switch (value)
            {
                case TransferModeType.Binary:
                    return TransferMode.Binary;
                case TransferModeType.ASCII:
                    return TransferMode.Ascii;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
