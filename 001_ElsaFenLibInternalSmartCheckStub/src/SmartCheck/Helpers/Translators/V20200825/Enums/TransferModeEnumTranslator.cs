/*
 * Maps the transfer mode between the business enumeration and the V20200825 service enumeration in
 * both directions, pairing Binary with Binary and Ascii with ASCII. Any other value throws a
 * CommunicationTranslatorException built from the class's fixed message, with no inner exception.
 * An integer cast to the enum that matches no member is one example.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using SmartCheckImpl = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    /// <summary>
    /// Translator of <see cref="TransferMode" />
    /// </summary>
    public class TransferModeEnumTranslator : EntityMapperTranslator<TransferMode, SmartCheckImpl.TransferModeType>
    {
        /// <summary>
        /// Error if <see cref="TransferMode" /> is not able to translate
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        /// <inheritdoc />
        protected override SmartCheckImpl.TransferModeType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TransferMode value)
        {
            // Only the two named members are mapped. A member added to either enumeration needs a
            // matching case here and in ServiceToBusiness, or it falls through to the exception.
            switch (value)
            {
                case TransferMode.Binary:
                    return SmartCheckImpl.TransferModeType.Binary;
                case TransferMode.Ascii:
                    return SmartCheckImpl.TransferModeType.ASCII;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override TransferMode ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckImpl.TransferModeType value)
        {
            switch (value)
            {
                case SmartCheckImpl.TransferModeType.Binary:
                    return TransferMode.Binary;
                case SmartCheckImpl.TransferModeType.ASCII:
                    return TransferMode.Ascii;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
