/*
 * Maps register data types between a business enum and its service counterpart, covering five
 * members: Int, Dint, Word, Dword and Real. Each business member maps to the uppercase service
 * member of the same name and back. Both switches reject any other value with
 * CommunicationTranslatorException, so a conversion never substitutes a type.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<MitsubishiRegisterData, MitsubishiRegisterDataType>
    {
        /// <summary>
        /// Both directions use this text, and it is the only context the thrown exception carries.
        /// </summary>
        private const string NotDefined = "Not defined priority";

        protected override MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, MitsubishiRegisterData value)
        {
            switch (value)
            {
                // Cases are in alphabetical order on both sides (Dint, Dword, Int, Real, Word),
                // which makes it easy to check that the two switches pair the same five members.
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
                    // A value cast from an integer outside the five members, e.g. 42, lands here
                    // and throws.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Exact inverse of BusinessToService, so REAL comes back as Real and every named value
        /// survives a round trip.
        /// </summary>
        protected override MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, MitsubishiRegisterDataType value)
        {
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
