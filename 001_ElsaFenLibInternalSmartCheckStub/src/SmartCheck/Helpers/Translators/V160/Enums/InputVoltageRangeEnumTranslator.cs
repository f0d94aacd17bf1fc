/*
 * Converts the input voltage range between the business InputVoltageRange enum and the service
 * InputVoltageRangeType enum, using two switches over the same four pairs in opposite directions.
 * A value without a pair throws a CommunicationTranslatorException with the shared NotDefined
 * message instead of being mapped to a default range.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Basics = ElsaFen.LibInternal.Basics; 

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.InputVoltageRange, InputVoltageRangeType>
    {

        private const string NotDefined = "Not defined voltage range";

        protected override InputVoltageRangeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.InputVoltageRange value)
        {

            // The names do not follow one fixed pattern, so each pair must be read from its case:
            // InputVoltage1V5 pairs with Item1V5, while InputVoltageV5 pairs with Item5V.
            switch (value)
            {
                case Basics.Enumerations.InputVoltageRange.InputVoltage0To10V:
                    return InputVoltageRangeType.Item0_10V;
                case Basics.Enumerations.InputVoltageRange.InputVoltage0To24V:
                    return InputVoltageRangeType.Item0_24V;
                case Basics.Enumerations.InputVoltageRange.InputVoltage1V5:
                    return InputVoltageRangeType.Item1V5;
                case Basics.Enumerations.InputVoltageRange.InputVoltageV5:
                    return InputVoltageRangeType.Item5V;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.InputVoltageRange ServiceToBusiness(IEntityTranslatorService service, InputVoltageRangeType value)
        {
            // Inverse of the switch in BusinessToService. For example, Item5V returns
            // InputVoltageV5, which converts back to Item5V.
            switch (value)
            {
                case InputVoltageRangeType.Item0_10V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltage0To10V;
                case InputVoltageRangeType.Item0_24V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltage0To24V;
                case InputVoltageRangeType.Item1V5:
                    return Basics.Enumerations.InputVoltageRange.InputVoltage1V5;
                case InputVoltageRangeType.Item5V:
                    return Basics.Enumerations.InputVoltageRange.InputVoltageV5;
                // Covers any InputVoltageRangeType not listed above.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
