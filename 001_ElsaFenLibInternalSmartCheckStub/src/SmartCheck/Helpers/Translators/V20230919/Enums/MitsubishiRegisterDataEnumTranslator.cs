/*
 * Translates register data types between the library's MitsubishiRegisterData enumeration and the
 * SmartCheckV20230919 MitsubishiRegisterDataType enumeration. Both overrides of the
 * EntityMapperTranslator base switch over the same five pairs: DINT/Dint, DWORD/Dword, INT/Int,
 * REAL/Real and WORD/Word. A value converted one way and back is therefore unchanged. Any value
 * outside those pairs throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<Basics.Enumerations.MitsubishiRegisterData,
                                                                 SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType>
    {
        /// <summary>
        /// Message passed to the exception from both default branches; it is the only message this
        /// class produces for an unmapped type.
        /// </summary>
        private const string NotDefined = "Not defined priority";

        protected override Basics.Enumerations.MitsubishiRegisterData ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType value)
        {
            // Service to library. Service names are upper case and library names are Pascal case;
            // for example, DWORD becomes Dword. A value with no case, including one cast from an
            // integer, throws rather than defaulting to some type, so unknown register data never
            // passes through silently.
            switch (value)
            {
                case SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType.DINT:
                    return ElsaFen.LibInternal.Basics.Enumerations.MitsubishiRegisterData.Dint;

                case SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType.DWORD:
                    return ElsaFen.LibInternal.Basics.Enumerations.MitsubishiRegisterData.Dword;

                case SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType.INT:
                    return ElsaFen.LibInternal.Basics.Enumerations.MitsubishiRegisterData.Int;

                case SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType.REAL:
                    return ElsaFen.LibInternal.Basics.Enumerations.MitsubishiRegisterData.Real;

                case SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType.WORD:
                    return ElsaFen.LibInternal.Basics.Enumerations.MitsubishiRegisterData.Word;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            Basics.Enumerations.MitsubishiRegisterData value)
        {
            // Library to service, the inverse of ServiceToBusiness. A new member in either enum
            // needs cases in both switches, or translating it will throw in the direction that was
            // missed.
            switch (value)
            {
                case Basics.Enumerations.MitsubishiRegisterData.Dint:
                    return SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType.DINT;

                case Basics.Enumerations.MitsubishiRegisterData.Dword:
                    return SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType.DWORD;

                case Basics.Enumerations.MitsubishiRegisterData.Int:
                    return SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType.INT;

                case Basics.Enumerations.MitsubishiRegisterData.Real:
                    return SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType.REAL;

                case Basics.Enumerations.MitsubishiRegisterData.Word:
                    return SmartCheckStub.SmartCheckV20230919.MitsubishiRegisterDataType.WORD;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
