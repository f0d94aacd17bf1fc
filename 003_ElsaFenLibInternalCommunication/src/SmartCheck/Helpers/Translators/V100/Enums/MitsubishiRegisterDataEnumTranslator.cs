/*
 * Converts register data types between the business enumeration MitsubishiRegisterData and the
 * V100 contract enumeration MitsubishiRegisterDataType, in both directions, using explicit switch
 * cases. Each of the five members (Dint, Dword, Int, Real and Word) pairs with exactly one
 * contract member, so a value sent out and read back returns unchanged. The two overrides share
 * only the NotDefined message. Any value without a case throws CommunicationTranslatorException
 * instead of falling back to a default.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<MitsubishiRegisterData, MitsubishiRegisterDataType>
    {
        /// <summary>
        /// Message carried by the exception that both directions throw when a value has no matching
        /// case.
        /// </summary>
        private const string NotDefined = @"Not defined priority";

        /// <inheritdoc/>
        protected override MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, MitsubishiRegisterData value)
        {
            // Matching is by member rather than by numeric value, so the result does not depend on
            // how either enumeration numbers its members. A member added to MitsubishiRegisterData
            // without a case here falls into default and throws.
            switch (value)
            {
                case MitsubishiRegisterData.Dint:
                    return MitsubishiRegisterDataType.DINT;
                case MitsubishiRegisterData.Dword:
                    return MitsubishiRegisterDataType.DWORD;
                case MitsubishiRegisterData.Int:
                    return MitsubishiRegisterDataType.INT;
                case MitsubishiRegisterData.Real:
                    return MitsubishiRegisterDataType.REAL;
                case MitsubishiRegisterData.Word:
                    return MitsubishiRegisterDataType.WORD;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, MitsubishiRegisterDataType value)
        {
            // Inverse of BusinessToService: for example, DWORD maps back to Dword, which
            // BusinessToService turns into DWORD again.
            switch (value)
            {
                case MitsubishiRegisterDataType.DINT:
                    return MitsubishiRegisterData.Dint;
                case MitsubishiRegisterDataType.DWORD:
                    return MitsubishiRegisterData.Dword;
                case MitsubishiRegisterDataType.INT:
                    return MitsubishiRegisterData.Int;
                case MitsubishiRegisterDataType.REAL:
                    return MitsubishiRegisterData.Real;
                case MitsubishiRegisterDataType.WORD:
                    return MitsubishiRegisterData.Word;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
