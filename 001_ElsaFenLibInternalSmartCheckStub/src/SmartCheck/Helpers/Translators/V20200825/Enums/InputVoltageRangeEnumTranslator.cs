/*
 * Converts the input voltage range between the business enumeration and the service enumeration in
 * both directions. Five members are paired one to one. Each direction is a plain switch that
 * throws a CommunicationTranslatorException with the same message when a value has no pair.
 * Because the pairing is symmetric, translating a value out and back yields the original.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<InputVoltageRange, InputVoltageRangeType>
    {
        private const string NotDefined = "Not defined voltage range";

        /// <summary>
        /// Business names and service names differ in form; for example InputVoltage0To24V becomes
        /// Item0_24V and InputVoltageV10 becomes Item10V. Each pair therefore has to be listed
        /// explicitly.
        /// </summary>
        protected override InputVoltageRangeType BusinessToService(IEntityTranslatorService service, InputVoltageRange value)
        {
            switch (value)
            {
                case InputVoltageRange.InputVoltage0To10V:
                    return InputVoltageRangeType.Item0_10V;
                case InputVoltageRange.InputVoltage0To24V:
                    return InputVoltageRangeType.Item0_24V;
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

        /// <summary>
        /// Inverse of BusinessToService. A new range needs a case in both switches to keep the two
        /// directions in step.
        /// </summary>
        protected override InputVoltageRange ServiceToBusiness(IEntityTranslatorService service, InputVoltageRangeType value)
        {
            switch (value)
            {
                case InputVoltageRangeType.Item0_10V:
                    return InputVoltageRange.InputVoltage0To10V;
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
