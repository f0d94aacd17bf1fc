/*
 * Maps transfer mode values between the business enumeration TransferMode and the service
 * enumeration TransferModeType, pairing one member with one member in each direction. The base
 * EntityMapperTranslator calls the two overrides, and neither override uses the service argument.
 * A value with no listed case throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// <see cref="TransferModeEnumTranslator"/>
    /// </summary>
    /// <inheritdoc />
    public class TransferModeEnumTranslator : EntityMapperTranslator<TransferMode, TransferModeType>
    {
        /// <summary>
        /// Both directions use this message for any value that has no matching case, so adding a
        /// member to either enumeration without a case here makes translation of that member throw.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.BusinessToService"/>
        /// </summary>
        /// <inheritdoc />
        protected override TransferModeType BusinessToService(IEntityTranslatorService service, TransferMode value)
        {
            switch (value)
            {
                case TransferMode.Binary:
                    return TransferModeType.Binary;
                // Casing differs between the enumerations: Ascii on the business side pairs with
                // ASCII on the service side.
                case TransferMode.Ascii:
                    return TransferModeType.ASCII;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.ServiceToBusiness"/>
        /// </summary>
        /// <inheritdoc />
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
