/*
 * Converts between the business TransferMode and the V160 TransferModeType, which have two members
 * each. Binary and Ascii on the business side pair with Binary and ASCII on the service side, and
 * any other value throws CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using SmartCheckV160;

    public class TransferModeEnumTranslator : EntityMapperTranslator<TransferMode, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TransferModeType>
    {
        private const string NotDefined = "Not defined output current range";

        protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TransferModeType BusinessToService(IEntityTranslatorService service, TransferMode value)
        {
            switch (value)
            {
                case TransferMode.Binary:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TransferModeType.Binary;
                case TransferMode.Ascii:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TransferModeType.ASCII;
                // Any value other than the two listed throws rather than defaulting to Binary, for
                // example an integer cast that matches neither member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TransferMode ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TransferModeType value)
        {
            switch (value)
            {
                // Matching is by member name, so the service Binary maps to the business Binary
                // and ASCII maps to Ascii, whatever numbers lie behind them.
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TransferModeType.Binary:
                    return TransferMode.Binary;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TransferModeType.ASCII:
                    return TransferMode.Ascii;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
