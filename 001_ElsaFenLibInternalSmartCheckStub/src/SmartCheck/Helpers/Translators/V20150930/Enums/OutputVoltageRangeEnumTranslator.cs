/*
 * Maps the one supported output voltage range, 0 to 10 V, between the business OutputVoltageRange
 * and the service OutputVoltageRangeType, in both directions. Each switch has a single case, so
 * every other value on either side throws CommunicationTranslatorException carrying NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// Translator for OutputVoltageRange
    /// </summary>        
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<OutputVoltageRange, OutputVoltageRangeType>
    {
        /// <summary>
        /// Constant error : Not defined output voltage range.
        /// </summary>
        private const string NotDefined = "Not defined output voltage range";
        /// <summary>
        /// Convert business entity into service entity.
        /// </summary>
        protected override
            OutputVoltageRangeType BusinessToService(IEntityTranslatorService service, OutputVoltageRange value)
        {
            switch (value)
            {
                // OutputVoltage0To10V is sent as Item0_10V. This is the only pair, and
                // ServiceToBusiness must keep the inverse of it.
                case OutputVoltageRange.OutputVoltage0To10V:
                    return OutputVoltageRangeType.Item0_10V;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert service entity into business entity.
        /// </summary>
        protected override
            OutputVoltageRange ServiceToBusiness(IEntityTranslatorService service, OutputVoltageRangeType value)
        {
            switch (value)
            {
                case OutputVoltageRangeType.Item0_10V:
                    return OutputVoltageRange.OutputVoltage0To10V;
                // A service value other than Item0_10V, for instance one cast from an integer,
                // throws rather than being guessed.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
