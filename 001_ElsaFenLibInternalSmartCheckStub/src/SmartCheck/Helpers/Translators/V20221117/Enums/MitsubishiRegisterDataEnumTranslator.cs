/*
 * Converts the business MitsubishiRegisterData enumeration to and from the service
 * MitsubishiRegisterDataType, pairing five register formats: Int with INT, Word with WORD, Dint
 * with DINT, Dword with DWORD and Real with REAL. The two switches hold the same pairs, so a round
 * trip returns the starting member. A value outside these cases, in either direction, throws
 * CommunicationTranslatorException with the class's constant message rather than picking a format.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class MitsubishiRegisterDataEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.MitsubishiRegisterData, MitsubishiRegisterDataType>
    {
        /// <summary>
        /// Both switches use this as the exception text for unmatched values.
        /// </summary>
        private const string NotDefined = "Not defined priority";

        /// <summary>
        /// The names on the two sides differ only in letter case, but each match is written out by
        /// hand. A member added to one enumeration therefore needs a new case in both switches.
        /// </summary>
        protected override MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.MitsubishiRegisterData value)
        {
            switch (value)
            {
                case Basics.Enumerations.MitsubishiRegisterData.Int:
                    return MitsubishiRegisterDataType.INT;
                case Basics.Enumerations.MitsubishiRegisterData.Word:
                    return MitsubishiRegisterDataType.WORD;
                case Basics.Enumerations.MitsubishiRegisterData.Dint:
                    return MitsubishiRegisterDataType.DINT;
                case Basics.Enumerations.MitsubishiRegisterData.Dword:
                    return MitsubishiRegisterDataType.DWORD;
                case Basics.Enumerations.MitsubishiRegisterData.Real:
                    return MitsubishiRegisterDataType.REAL;
                default:
                    // Any business value outside the five formats ends here, such as an integer
                    // cast into the enumeration.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, MitsubishiRegisterDataType value)
        {
            switch (value)
            {
                case MitsubishiRegisterDataType.INT:
                    return Basics.Enumerations.MitsubishiRegisterData.Int;
                case MitsubishiRegisterDataType.WORD:
                    return Basics.Enumerations.MitsubishiRegisterData.Word;
                case MitsubishiRegisterDataType.DINT:
                    return Basics.Enumerations.MitsubishiRegisterData.Dint;
                case MitsubishiRegisterDataType.DWORD:
                    return Basics.Enumerations.MitsubishiRegisterData.Dword;
                case MitsubishiRegisterDataType.REAL:
                    return Basics.Enumerations.MitsubishiRegisterData.Real;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
