/*
 * Maps the output voltage range between OutputVoltageRange and OutputVoltageRangeType, where only
 * one pair is recognised: OutputVoltage0To10V and Item0_10V. Each direction uses a single equality
 * test instead of a switch, and every other value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the output voltage range representation
    /// </summary>
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<OutputVoltageRange, OutputVoltageRangeType>
    {
        /// <summary>
        /// Both else branches throw with this string.
        /// </summary>
        private const string NotDefined = "Not defined output voltage range";

        /// <inheritdoc />
        protected override OutputVoltageRangeType BusinessToService(IEntityTranslatorService service, OutputVoltageRange value)
        {
            // Only OutputVoltage0To10V converts; any other value, including one cast from an
            // integer, takes the else branch.
            if (value == OutputVoltageRange.OutputVoltage0To10V)
            {
                return OutputVoltageRangeType.Item0_10V;
            }
            else
            {
                throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override OutputVoltageRange ServiceToBusiness(IEntityTranslatorService service, OutputVoltageRangeType value)
        {
            // This mirrors the test above, so Item0_10V round-trips to OutputVoltage0To10V and
            // back.
            if (value == OutputVoltageRangeType.Item0_10V)
            {
                return OutputVoltageRange.OutputVoltage0To10V;
            }
            else
            {
                throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
