/*
 * Translates the business InputVoltageRange enumeration to and from the service
 * InputVoltageRangeType through two switches with the same five pairs: InputVoltage0To10V with
 * Item0_10V, InputVoltage0To24V with Item0_24V, InputVoltage1V5 with Item1V5, InputVoltageV5 with
 * Item5V and InputVoltageV10 with Item10V. Each pair appears in both directions, so translating
 * out and back returns the starting member. A value with no case throws
 * CommunicationTranslatorException instead of falling back to a range.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class InputVoltageRangeEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.InputVoltageRange, InputVoltageRangeType>
    {
        /// <summary>
        /// Both directions use this one message, and it names neither the value nor the side it
        /// came from.
        /// </summary>
        private const string NotDefined = "Not defined voltage range";

        protected override InputVoltageRangeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.InputVoltageRange value)
        {
            switch (value)
            {
                case Basics.Enumerations.InputVoltageRange.InputVoltage0To10V:
                    return InputVoltageRangeType.Item0_10V;
                case InputVoltageRange.InputVoltage0To24V:
                    return InputVoltageRangeType.Item0_24V;
                // The member names do not follow a single pattern, so each pair is matched by
                // hand. For example, InputVoltageV5 pairs with Item5V, not Item1V5, and
                // InputVoltage1V5 pairs with Item1V5.
                case InputVoltageRange.InputVoltage1V5:
                    return InputVoltageRangeType.Item1V5;
                case InputVoltageRange.InputVoltageV5:
                    return InputVoltageRangeType.Item5V;
                case InputVoltageRange.InputVoltageV10:
                    return InputVoltageRangeType.Item10V;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.InputVoltageRange ServiceToBusiness(IEntityTranslatorService service, InputVoltageRangeType value)
        {

            switch (value)
            {
                case InputVoltageRangeType.Item0_10V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltage0To10V;
                case InputVoltageRangeType.Item0_24V:
                    return InputVoltageRange.InputVoltage0To24V;
                case InputVoltageRangeType.Item1V5:
                    return InputVoltageRange.InputVoltage1V5;
                case InputVoltageRangeType.Item5V:
                    return InputVoltageRange.InputVoltageV5;
                case InputVoltageRangeType.Item10V:
                    return InputVoltageRange.InputVoltageV10;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
