using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    /// <summary>
    /// Maps the analog current output range; only the 0 to 20 mA and 4 to 20 mA ranges exist on
    /// both sides.
    /// </summary>
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<OutputCurrentRange, OutputCurrentRangeType>
    {
        private const string NotDefined = @"Not defined output current range";

        /// <inheritdoc/>
        protected override OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, OutputCurrentRange value)
        {
            switch (value)
            {
                // The internal names say AMP but map to the milliampere items of the contract, for
                // example FOUR_TWENTY_AMP to Item4_20mA.
                case OutputCurrentRange.ZERO_TWENTY_AMP:
                    return OutputCurrentRangeType.Item0_20mA;
                case OutputCurrentRange.FOUR_TWENTY_AMP:
                    return OutputCurrentRangeType.Item4_20mA;
                default:
                    // Any range not listed above throws.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override OutputCurrentRange ServiceToBusiness(IEntityTranslatorService service, OutputCurrentRangeType value)
        {
            // Inverse of the switch above; keep both in step when a range is added.
            switch (value)
            {
                case OutputCurrentRangeType.Item0_20mA:
                    return OutputCurrentRange.ZERO_TWENTY_AMP;
                case OutputCurrentRangeType.Item4_20mA:
                    return OutputCurrentRange.FOUR_TWENTY_AMP;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
