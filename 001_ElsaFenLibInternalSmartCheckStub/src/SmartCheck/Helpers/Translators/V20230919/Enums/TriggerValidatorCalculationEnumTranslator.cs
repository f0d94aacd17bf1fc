/*
 * Converts how a trigger validator computes its value between the business
 * TriggerValidatorCalculation and the service TriggerValidatorCalculationType. Each direction is a
 * switch over the same six cases (crest, DC, peak, peak to peak, RMS and signed peak), each mapped
 * to its single counterpart, so a value passed through both methods comes back unchanged. Any
 * value without a case throws CommunicationTranslatorException with the NotDefined message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class TriggerValidatorCalculationEnumTranslator : EntityMapperTranslator<TriggerValidatorCalculation, TriggerValidatorCalculationType>
    {
        private const string NotDefined = "Not defined calculation type";

        protected override TriggerValidatorCalculationType BusinessToService(IEntityTranslatorService service, TriggerValidatorCalculation value)
        {
            switch (value)
            {
                // Business members use the CalculationType prefix in Pascal case, while the
                // service members use lower-case snake case, for example CalculationTypePeak2Peak
                // becomes calculation_type_peak2peak.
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
                // Signed peak and plain peak map to different service members, so swapping these
                // cases would yield a valid but different calculation type with no error.
                case TriggerValidatorCalculation.CalculationTypeSignedPeak:
                    return TriggerValidatorCalculationType.calculation_type_signed_peak;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TriggerValidatorCalculation ServiceToBusiness(IEntityTranslatorService service, TriggerValidatorCalculationType value)
        {
            switch (value)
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
                // Mirrors the forward default: a service value outside the six cases, such as one
                // added to the service enum without a case here, throws rather than mapping to a
                // default calculation.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
