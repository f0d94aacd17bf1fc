/*
 * Converts register data kinds between the business enum MitsubishiRegisterData and the
 * service-side MitsubishiRegisterDataType from the SmartCheckV160 namespace. Each member maps to
 * exactly one member in each direction. The two overrides are switches that list the same five
 * pairs, so a value sent one way and back comes out unchanged. Both reject anything else with a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// [Data Transfer Object] Translator implementation, which translates an instance of MitsubishiRegisterData.
    /// </summary>
    public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<MitsubishiRegisterData, MitsubishiRegisterDataType>
    {

        /// <summary>
        /// Message text for the exception that both directions throw on an unmapped value, so the
        /// two switches report the same text.
        /// </summary>
        private const string NotDefined = "Not defined priority";

        /// <summary>
        /// Matches members by name, not by number. For example, Word yields WORD, and
        /// ServiceToBusiness turns WORD back into Word.
        /// </summary>
        protected override MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, MitsubishiRegisterData value)
        {
            switch (value)
            {
                case MitsubishiRegisterData.Dint: return MitsubishiRegisterDataType.DINT;
                case MitsubishiRegisterData.Dword: return MitsubishiRegisterDataType.DWORD;
                case MitsubishiRegisterData.Int: return MitsubishiRegisterDataType.INT;
                case MitsubishiRegisterData.Real: return MitsubishiRegisterDataType.REAL;
                case MitsubishiRegisterData.Word: return MitsubishiRegisterDataType.WORD;
                // Reached by any value outside the five cases, such as an integer cast that names
                // no member. No fallback value is returned.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, MitsubishiRegisterDataType value)
        {
            switch (value)
            {
                case MitsubishiRegisterDataType.DINT: return MitsubishiRegisterData.Dint;
                case MitsubishiRegisterDataType.DWORD: return MitsubishiRegisterData.Dword;
                case MitsubishiRegisterDataType.INT: return MitsubishiRegisterData.Int;
                case MitsubishiRegisterDataType.REAL: return MitsubishiRegisterData.Real;
                case MitsubishiRegisterDataType.WORD: return MitsubishiRegisterData.Word;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
