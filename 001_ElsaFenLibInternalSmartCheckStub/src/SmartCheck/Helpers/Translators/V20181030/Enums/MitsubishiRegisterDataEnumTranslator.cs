/*
 * Maps Mitsubishi register data types between the business enum and the SmartCheckV20181030
 * contract enum, one member to one member for DINT, DWORD, INT, REAL and WORD. The two overrides
 * are mirror images, so any listed value that translates out translates back to itself. In both
 * directions any value not listed raises CommunicationTranslatorException instead of falling back
 * to a default.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
#line hidden
    public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<MitsubishiRegisterData, SmartCheckV20181030.MitsubishiRegisterDataType>
    {
        /// <summary>
        /// Text shared by the exceptions of both directions.
        /// </summary>
        private const string NotDefined = @"Not defined priority";

        /// <summary>
        /// Business names are Pascal case while the contract uses upper case, so each case pairs a
        /// member by hand, such as Dint with DINT. A new member must be added here and in
        /// ServiceToBusiness, or translating it will throw.
        /// </summary>
        protected override SmartCheckV20181030.MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, MitsubishiRegisterData value)
        {
            switch (value)
            {
                case MitsubishiRegisterData.Dint:
                    return SmartCheckV20181030.MitsubishiRegisterDataType.DINT;

                case MitsubishiRegisterData.Dword:
                    return SmartCheckV20181030.MitsubishiRegisterDataType.DWORD;

                case MitsubishiRegisterData.Int:
                    return SmartCheckV20181030.MitsubishiRegisterDataType.INT;

                case MitsubishiRegisterData.Real:
                    return SmartCheckV20181030.MitsubishiRegisterDataType.REAL;

                case MitsubishiRegisterData.Word:
                    return SmartCheckV20181030.MitsubishiRegisterDataType.WORD;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

        /// <summary>
        /// Inverse of BusinessToService; the two switches must stay in step so that round trips
        /// stay lossless.
        /// </summary>
        protected override MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20181030.MitsubishiRegisterDataType value)
        {
            switch (value)
            {
                case SmartCheckV20181030.MitsubishiRegisterDataType.DINT:
                    return MitsubishiRegisterData.Dint;

                case SmartCheckV20181030.MitsubishiRegisterDataType.DWORD:
                    return MitsubishiRegisterData.Dword;

                case SmartCheckV20181030.MitsubishiRegisterDataType.INT:
                    return MitsubishiRegisterData.Int;

                case SmartCheckV20181030.MitsubishiRegisterDataType.REAL:
                    return MitsubishiRegisterData.Real;

                case SmartCheckV20181030.MitsubishiRegisterDataType.WORD:
                    return MitsubishiRegisterData.Word;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

    }
}
