/*
 * Converts file transfer modes between the business enum TransferMode and the service enum
 * TransferModeType, in both directions. Binary and ASCII are the only members handled. Each maps
 * to exactly one member on the other side, so a round trip returns the starting value. Any other
 * value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class TransferModeEnumTranslator : EntityMapperTranslator<TransferMode, TransferModeType>
    {
        private const string NotDefined = "Not defined output current range";

        protected override TransferModeType BusinessToService(IEntityTranslatorService service, TransferMode value)
        {
            switch (value)
            {
                case TransferMode.Binary:
                    return TransferModeType.Binary;

                case TransferMode.Ascii:
                    // The two members differ only in letter case, Ascii against ASCII, so this
                    // case alone fixes the pairing.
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
