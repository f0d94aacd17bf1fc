/*
 * Converts the internal TriggerValidatorCalculation enum to and from the
 * TriggerValidatorCalculationType enum of the SmartCheck V20160713 service contract, using one
 * switch for each direction. Both switches hold the same six pairs, so a value that converts one
 * way converts back to itself: CalculationTypePeak2Peak becomes calculation_type_peak2peak and
 * comes back as CalculationTypePeak2Peak. Any value outside those six pairs throws
 * CommunicationTranslatorException in either direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 ;

    public class TriggerValidatorCalculationEnumTranslator :  EntityMapperTranslator<TriggerValidatorCalculation, TriggerValidatorCalculationType>
    {
        /// <summary>
        /// Both directions share this message, so the exception text alone does not say whether a
        /// business value or a service value was rejected.
        /// </summary>
        private const string NotDefined = "Not defined calculation type";

        /// <summary>
        /// Maps each business member to the service member with the same meaning. A new
        /// TriggerValidatorCalculation member needs a case here and the matching case in
        /// ServiceToBusiness, or it throws in the direction that lacks one.
        /// </summary>
        protected override TriggerValidatorCalculationType BusinessToService( IEntityTranslatorService service, TriggerValidatorCalculation value)
        {
            switch ( value)
            {
                case TriggerValidatorCalculation.CalculationTypeCrest:
                    return TriggerValidatorCalculationType.calculation_type_crest;
                case TriggerValidatorCalculation.CalculationTypeDc:
                    return TriggerValidatorCalculationType.calculation_type_dc;
                case TriggerValidatorCalculation.CalculationTypePeak:
                    return TriggerValidatorCalculationType.calculation_type_peak;
                case TriggerValidatorCalculation.CalculationTypePeak2Peak:
                    return TriggerValidatorCalculationType.calculation_type_peak2peak;
                case TriggerValidatorCalculation.CalculationTypeRms:
                    return TriggerValidatorCalculationType.calculation_type_rms;
                case TriggerValidatorCalculation.CalculationTypeSignedPeak:
                    return TriggerValidatorCalculationType.calculation_type_signed_peak;
                // Also reached by an integer cast to the enum outside its named members. No
                // fallback value is returned.
                default:
                    throw new CommunicationTranslatorException( NotDefined);
            }
        }

        /// <summary>
        /// This is the inverse of BusinessToService. Each case returns the business member whose
        /// service counterpart matched, so the pairs must stay identical in both switches.
        /// </summary>
        protected override TriggerValidatorCalculation ServiceToBusiness( IEntityTranslatorService service, TriggerValidatorCalculationType value)
        {
            switch ( value)
            {
                case TriggerValidatorCalculationType.calculation_type_crest:
                    return TriggerValidatorCalculation.CalculationTypeCrest;
                case TriggerValidatorCalculationType.calculation_type_dc:
                    return TriggerValidatorCalculation.CalculationTypeDc;
                case TriggerValidatorCalculationType.calculation_type_peak:
                    return TriggerValidatorCalculation.CalculationTypePeak;
                case TriggerValidatorCalculationType.calculation_type_peak2peak:
                    return TriggerValidatorCalculation.CalculationTypePeak2Peak;
                case TriggerValidatorCalculationType.calculation_type_rms:
                    return TriggerValidatorCalculation.CalculationTypeRms;
                case TriggerValidatorCalculationType.calculation_type_signed_peak:
                    return TriggerValidatorCalculation.CalculationTypeSignedPeak;
                default:
                    throw new CommunicationTranslatorException( NotDefined);
            }
        }
    }
}
