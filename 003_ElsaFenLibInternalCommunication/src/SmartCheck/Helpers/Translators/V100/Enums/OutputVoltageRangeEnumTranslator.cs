using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    /// <summary>
    /// Maps the analog voltage output range; 0 to 10 V is the only range handled in either
    /// direction.
    /// </summary>
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<OutputVoltageRange, OutputVoltageRangeType>
    {
        private const string NotDefined = @"Not defined output voltage range";

        /// <inheritdoc/>
        protected override OutputVoltageRangeType BusinessToService(IEntityTranslatorService service, OutputVoltageRange value)
        {
            // A second voltage range needs a case here and in the reverse switch, or it throws.
            switch (value)
            {
                case OutputVoltageRange.ZERO_TEN_VOLT:
                    return OutputVoltageRangeType.Item0_10V;
                default:
                    // Every value other than ZERO_TEN_VOLT throws.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override OutputVoltageRange ServiceToBusiness(IEntityTranslatorService service, OutputVoltageRangeType value)
        {
            // Inverse of the switch above.
            switch (value)
            {
                case OutputVoltageRangeType.Item0_10V:
                    return OutputVoltageRange.ZERO_TEN_VOLT;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
