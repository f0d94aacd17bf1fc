/*
 * Translates the voltage input range between the business InputVoltageRange enumeration and the
 * service InputVoltageRangeType, pairing five members one to one in each direction. Any value
 * outside those five throws CommunicationTranslatorException, with one message shared by both
 * directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<InputVoltageRange, SmartCheckV20210506.InputVoltageRangeType>
    {
        private const string NotDefined = "Not defined voltage range";

        protected override SmartCheckV20210506.InputVoltageRangeType BusinessToService(IEntityTranslatorService service, InputVoltageRange value)
        {
            switch (value)
            {
                // The two naming schemes do not follow one pattern: InputVoltageV5 pairs with
                // Item5V and InputVoltageV10 with Item10V, while InputVoltage1V5 pairs with
                // Item1V5. When editing, check each pair on its own.
                case InputVoltageRange.InputVoltage0To10V:
                    return SmartCheckV20210506.InputVoltageRangeType.Item0_10V;

                case InputVoltageRange.InputVoltage0To24V:
                    return SmartCheckV20210506.InputVoltageRangeType.Item0_24V;

                case InputVoltageRange.InputVoltage1V5:
                    return SmartCheckV20210506.InputVoltageRangeType.Item1V5;

                case InputVoltageRange.InputVoltageV5:
                    return SmartCheckV20210506.InputVoltageRangeType.Item5V;

                case InputVoltageRange.InputVoltageV10:
                    return SmartCheckV20210506.InputVoltageRangeType.Item10V;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService over the same five pairs; for example Item0_24V returns
        /// InputVoltage0To24V, and translating that back gives Item0_24V again.
        /// </summary>
        protected override InputVoltageRange ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.InputVoltageRangeType value)
        {
            switch (value)
            {
                case SmartCheckV20210506.InputVoltageRangeType.Item0_10V:
                    return InputVoltageRange.InputVoltage0To10V;

                case SmartCheckV20210506.InputVoltageRangeType.Item0_24V:
                    return InputVoltageRange.InputVoltage0To24V;

                case SmartCheckV20210506.InputVoltageRangeType.Item1V5:
                    return InputVoltageRange.InputVoltage1V5;

                case SmartCheckV20210506.InputVoltageRangeType.Item5V:
                    return InputVoltageRange.InputVoltageV5;

                case SmartCheckV20210506.InputVoltageRangeType.Item10V:
                    return InputVoltageRange.InputVoltageV10;

                // A service range without a case here throws rather than falling back to a
                // neighbouring range.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
