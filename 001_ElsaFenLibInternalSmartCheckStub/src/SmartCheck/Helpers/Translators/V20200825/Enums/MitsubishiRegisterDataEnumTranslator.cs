/*
 * Maps register data types between the business MitsubishiRegisterData enumeration and its service
 * counterpart, pairing Dint, Dword, Int, Real and Word with DINT, DWORD, INT, REAL and WORD. The
 * two methods are independent switches with no shared state. Each throws a
 * CommunicationTranslatorException carrying NotDefined for a value without a pair. Because the
 * pairing is one to one, a type translated out and back is unchanged.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<MitsubishiRegisterData, MitsubishiRegisterDataType>
    {
        private const string NotDefined = "Not defined priority";

        /// <summary>
        /// The service argument is unused; for example MitsubishiRegisterData.Real yields
        /// MitsubishiRegisterDataType.REAL, and a value outside the five cases throws.
        /// </summary>
        protected override MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, MitsubishiRegisterData value)
        {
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

        /// <summary>
        /// Adding a register type needs a case here and in BusinessToService. With only one of the
        /// two, conversions of that type throw in the other direction.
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
