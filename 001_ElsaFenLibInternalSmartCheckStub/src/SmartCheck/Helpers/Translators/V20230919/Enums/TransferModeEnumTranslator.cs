/*
 * Maps the transfer mode between the business TransferMode and the service TransferModeType in
 * both directions, Binary to Binary and Ascii to ASCII. Both switches cover the same two values,
 * so a round trip returns its input, and any other value throws CommunicationTranslatorException
 * carrying the NotDefined text.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class TransferModeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.TransferMode, TransferModeType>
    {
        private const string NotDefined = "Not defined output current range";

        protected override TransferModeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.TransferMode value)
        {
            switch (value)
            {
                case TransferMode.Binary:
                    return TransferModeType.Binary;
                case TransferMode.Ascii:
                    return TransferModeType.ASCII;
                default:
                    // A value outside the two cases, for example a number cast to TransferMode
                    // that names no member, ends here and throws instead of defaulting to one
                    // mode.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.TransferMode ServiceToBusiness(IEntityTranslatorService service, TransferModeType value)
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
