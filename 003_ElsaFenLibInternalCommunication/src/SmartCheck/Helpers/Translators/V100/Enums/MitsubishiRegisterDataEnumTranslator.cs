using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    /// <summary>
    /// Maps register data types one to one between the internal model and the V100 service
    /// contract, in both directions.
    /// </summary>
    public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<MitsubishiRegisterData, MitsubishiRegisterDataType>
    {
        /// <summary>
        /// Every unmapped value in either direction is reported with this one message.
        /// </summary>
        private const string NotDefined = @"Not defined priority";

        /// <inheritdoc/>
        protected override MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, MitsubishiRegisterData value)
        {
            // Each member is listed by name, so a member added to either enum falls to the default
            // and throws until a case is added here and in the reverse switch.
            switch (value)
            {
                case MitsubishiRegisterData.DINT:
                    return MitsubishiRegisterDataType.DINT;
                case MitsubishiRegisterData.DWORD:
                    return MitsubishiRegisterDataType.DWORD;
                case MitsubishiRegisterData.INT:
                    return MitsubishiRegisterDataType.INT;
                case MitsubishiRegisterData.REAL:
                    return MitsubishiRegisterDataType.REAL;
                case MitsubishiRegisterData.WORD:
                    return MitsubishiRegisterDataType.WORD;
                default:
                    // Values outside the listed cases, including integers cast to the enum, raise
                    // a translation error rather than passing through.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, MitsubishiRegisterDataType value)
        {
            // Mirror of the switch above; the two must stay inverse so a value survives a round
            // trip unchanged.
            switch (value)
            {
                case MitsubishiRegisterDataType.DINT:
                    return MitsubishiRegisterData.DINT;
                case MitsubishiRegisterDataType.DWORD:
                    return MitsubishiRegisterData.DWORD;
                case MitsubishiRegisterDataType.INT:
                    return MitsubishiRegisterData.INT;
                case MitsubishiRegisterDataType.REAL:
                    return MitsubishiRegisterData.REAL;
                case MitsubishiRegisterDataType.WORD:
                    return MitsubishiRegisterData.WORD;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
