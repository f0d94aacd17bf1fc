/*
 * Maps register data types between Basics.Enumerations.MitsubishiRegisterData and the service's
 * MitsubishiRegisterDataType. Each direction is a switch over five pairs, Dint, Dword, Int, Real
 * and Word, against their upper-case service names, so the two methods invert each other on those
 * values. An input outside the five makes either method throw CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<Basics.Enumerations.MitsubishiRegisterData, MitsubishiRegisterDataType>
    {
        private const string NotDefined = "Not defined priority";

        protected override MitsubishiRegisterDataType BusinessToService(
            IEntityTranslatorService service, Basics.Enumerations.MitsubishiRegisterData value)
        {
            // Each member is paired by an explicit case, so the member order and numeric values in
            // either enumeration do not affect the result. For example, Dword always becomes
            // DWORD.
            switch (value)
            {
                case Basics.Enumerations.MitsubishiRegisterData.Dint:
                    return MitsubishiRegisterDataType.DINT;
                case Basics.Enumerations.MitsubishiRegisterData.Dword:
                    return MitsubishiRegisterDataType.DWORD;
                case Basics.Enumerations.MitsubishiRegisterData.Int:
                    return MitsubishiRegisterDataType.INT;
                case Basics.Enumerations.MitsubishiRegisterData.Real:
                    return MitsubishiRegisterDataType.REAL;
                case Basics.Enumerations.MitsubishiRegisterData.Word:
                    return MitsubishiRegisterDataType.WORD;
                // A business value not among the five lands here and nothing is returned. This
                // includes an integer cast to the enum that names no member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.MitsubishiRegisterData ServiceToBusiness(
            IEntityTranslatorService service, MitsubishiRegisterDataType value)
        {
            switch (value)
            {
                case MitsubishiRegisterDataType.DINT:
                    return Basics.Enumerations.MitsubishiRegisterData.Dint;
                case MitsubishiRegisterDataType.DWORD:
                    return Basics.Enumerations.MitsubishiRegisterData.Dword;
                case MitsubishiRegisterDataType.INT:
                    return Basics.Enumerations.MitsubishiRegisterData.Int;
                case MitsubishiRegisterDataType.REAL:
                    return Basics.Enumerations.MitsubishiRegisterData.Real;
                case MitsubishiRegisterDataType.WORD:
                    return Basics.Enumerations.MitsubishiRegisterData.Word;
                // Likewise, a service value with no case above throws instead of being mapped to
                // one of the five types.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
