/*
 * Converts InputVoltageRange to InputVoltageRangeType from the SmartCheckV20181030 namespace and
 * back, five pairs in each direction. Each override is a switch that pairs members explicitly and
 * ignores its service argument. A value without a case raises a CommunicationTranslatorException
 * with the shared message, so the two methods stay exact inverses only while both list the same
 * five pairs.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<InputVoltageRange, InputVoltageRangeType>
    {
        private const string NotDefined = "Not defined voltage range";

        /// <summary>
        /// Member names do not line up by pattern: InputVoltageV5 becomes Item5V and
        /// InputVoltageV10 becomes Item10V, with number and V swapped, while InputVoltage1V5 keeps
        /// its order as Item1V5. Each pair must therefore be written out.
        /// </summary>
        protected override InputVoltageRangeType BusinessToService(IEntityTranslatorService service,
            InputVoltageRange value)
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
            }
            // Fallback for an InputVoltageRange value with no case.
            throw new CommunicationTranslatorException(NotDefined);
        }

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
            }
            // Same fallback for an InputVoltageRangeType value with no case. The message does not
            // name the value.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
