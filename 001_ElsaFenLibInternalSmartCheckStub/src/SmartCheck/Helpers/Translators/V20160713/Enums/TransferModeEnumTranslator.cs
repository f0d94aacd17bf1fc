using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    /// <summary>
    /// Maps the data transfer mode to the 2016-07-13 contract; only Binary and ASCII are accepted
    /// either way.
    /// </summary>
    public class TransferModeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.TransferMode, TransferModeType>
    {
        private const string NotDefined = "Not defined output current range";

        /// <summary>
        /// Unlisted business values throw a CommunicationTranslatorException.
        /// </summary>
        protected override TransferModeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.TransferMode value)
        {
            switch (value)
            {
                case Basics.Enumerations.TransferMode.Binary:
                    return TransferModeType.Binary;
                case Basics.Enumerations.TransferMode.Ascii:
                    return TransferModeType.ASCII;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Names match on both sides but the switch maps by member, so renumbering either enum does
        /// not change the mapping.
        /// </summary>
        protected override Basics.Enumerations.TransferMode ServiceToBusiness(IEntityTranslatorService service, TransferModeType value)
        {
            switch (value)
            {
                case TransferModeType.Binary:
                    return Basics.Enumerations.TransferMode.Binary;

                case TransferModeType.ASCII:
                    return Basics.Enumerations.TransferMode.Ascii;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
