/*
 * Translates the business InputCurrentRange enumeration to and from the service
 * InputCurrentRangeType. It pairs InputCurrentRange0To20mA with Item0_20mA and
 * InputCurrentRange4To20mA with Item4_20mA. The two switches are inverses for these pairs, and any
 * other value in either direction throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class InputCurrentRangeEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.InputCurrentRange, InputCurrentRangeType>
    {
        private const string NotDefined = "Not defined input current range";

        protected override InputCurrentRangeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.InputCurrentRange value)
        {
            switch (value)
            {
                case Basics.Enumerations.InputCurrentRange.InputCurrentRange0To20mA:
                    return InputCurrentRangeType.Item0_20mA;
                // This label uses the short name brought in by the Basics.Enumerations using
                // directive. It has to be the same enumeration as the fully qualified label above,
                // since the switch is on that type.
                case InputCurrentRange.InputCurrentRange4To20mA:
                    return InputCurrentRangeType.Item4_20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.InputCurrentRange ServiceToBusiness(IEntityTranslatorService service, InputCurrentRangeType value)
        {

            switch (value)
            {
                case InputCurrentRangeType.Item0_20mA:
                    return Basics.Enumerations.InputCurrentRange.InputCurrentRange0To20mA;
                case InputCurrentRangeType.Item4_20mA:
                    return InputCurrentRange.InputCurrentRange4To20mA;
                default:
                    // Any service value other than the two items ends here, for example a number
                    // cast into InputCurrentRangeType.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
