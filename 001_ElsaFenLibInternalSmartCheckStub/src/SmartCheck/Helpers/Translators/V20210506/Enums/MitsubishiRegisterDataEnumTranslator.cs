/*
 * Converts the MitsubishiRegisterData enum (alias DL) to and from the service-side
 * MitsubishiRegisterDataType (alias SC). Five members are paired one to one: Dint with DINT, Dword
 * with DWORD, Int with INT, Real with REAL and Word with WORD. Both directions throw
 * CommunicationTranslatorException on anything else, so listed values survive a round trip
 * unchanged.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using DL = ElsaFen.LibInternal.Basics.Enumerations;
    using SC = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<DL.MitsubishiRegisterData, SC.MitsubishiRegisterDataType>
    {
        /// <summary>
        /// Text of the exception raised by the default branches of both switches when a value has
        /// no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined priority";

        protected override SC.MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, DL.MitsubishiRegisterData value)
        {
            switch (value)
            {
                case DL.MitsubishiRegisterData.Dint:
                    return SC.MitsubishiRegisterDataType.DINT;
                case DL.MitsubishiRegisterData.Dword:
                    return SC.MitsubishiRegisterDataType.DWORD;
                case DL.MitsubishiRegisterData.Int:
                    return SC.MitsubishiRegisterDataType.INT;
                case DL.MitsubishiRegisterData.Real:
                    return SC.MitsubishiRegisterDataType.REAL;
                case DL.MitsubishiRegisterData.Word:
                    return SC.MitsubishiRegisterDataType.WORD;
                // Hit by values outside the five named members, for example an arbitrary integer
                // cast to the enum.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override DL.MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, SC.MitsubishiRegisterDataType value)
        {
            switch (value)
            {
                case SC.MitsubishiRegisterDataType.DINT:
                    return DL.MitsubishiRegisterData.Dint;
                case SC.MitsubishiRegisterDataType.DWORD:
                    return DL.MitsubishiRegisterData.Dword;
                case SC.MitsubishiRegisterDataType.INT:
                    return DL.MitsubishiRegisterData.Int;
                case SC.MitsubishiRegisterDataType.REAL:
                    return DL.MitsubishiRegisterData.Real;
                case SC.MitsubishiRegisterDataType.WORD:
                    return DL.MitsubishiRegisterData.Word;
                // Mirrors the business-side default: an SC value with no pairing, such as an
                // integer cast to the type, stops the translation with an exception.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
