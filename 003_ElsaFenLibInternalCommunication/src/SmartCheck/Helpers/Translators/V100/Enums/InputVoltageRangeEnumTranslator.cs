/*
 * Converts input voltage range settings between the business enumeration InputVoltageRange and the
 * SmartCheck V100 InputVoltageRangeType. Both overrides are four-case switches that mirror each
 * other. A value without a case throws CommunicationTranslatorException with the NotDefined
 * message.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;

    /// <summary>
    /// <see cref="InputVoltageRange"/> enumeration translator
    /// </summary>
    public class InputVoltageRangeEnumTranslator : EntityMapperTranslator<InputVoltageRange, InputVoltageRangeType>
    {
        #region private

        #region fields

        /// <summary>
        /// Not defined error message
        /// </summary>
        private const string NotDefined = "Not defined voltage range";

        #endregion

        #region functions

        /// <summary>
        /// Convert <see cref="InputVoltageRange"/> to <see cref="InputVoltageRangeType"/>
        /// </summary>
        protected override InputVoltageRangeType BusinessToService(IEntityTranslatorService service, InputVoltageRange value)
        {
            // The pairing comes from the case labels, not from a naming pattern, because the
            // Item-prefixed service names do not all follow the business names in the same way.
            switch (value)
            {
                case InputVoltageRange.InputVoltage0To10V:
                    return InputVoltageRangeType.Item0_10V;
                case InputVoltageRange.InputVoltage0To24V:
                    return InputVoltageRangeType.Item0_24V;
                case InputVoltageRange.InputVoltage1V5:
                    return InputVoltageRangeType.Item1V5;
                // The name parts appear in a different order here: InputVoltageV5 maps to Item5V,
                // whereas InputVoltage1V5 maps to Item1V5. A new member therefore cannot be paired
                // by copying the naming of its neighbours.
                case InputVoltageRange.InputVoltageV5:
                    return InputVoltageRangeType.Item5V;
                // Values outside the four handled members end the translation instead of picking a
                // fallback range.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert <see cref="InputVoltageRangeType"/> to <see cref="InputVoltageRange"/>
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
                // Inverse of the outgoing pairing, so Item5V returns InputVoltageV5. Keep both
                // switches in step when adding a range.
                case InputVoltageRangeType.Item5V:
                    return InputVoltageRange.InputVoltageV5;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion

        #endregion
    }
}
