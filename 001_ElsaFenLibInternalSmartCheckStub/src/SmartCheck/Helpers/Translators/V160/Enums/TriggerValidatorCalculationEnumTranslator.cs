/*
 * Converts the trigger validator's calculation kind between the business enumeration and the V160
 * service enumeration. Each direction is a one-to-one switch over the same five kinds (crest, DC,
 * peak, peak-to-peak, RMS), so a value translated out and back returns unchanged. Neither
 * direction has a fallback: a value outside the five, for example an integer cast to either enum,
 * throws CommunicationTranslatorException carrying NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class TriggerValidatorCalculationEnumTranslator : EntityMapperTranslator<TriggerValidatorCalculation, TriggerValidatorCalculationType>
    {
        /// <summary>
        /// Message shared by the failure branches of both directions; it names the calculation type
        /// but not the rejected value.
        /// </summary>
        private const string NotDefined = "Not defined calculation type";

        protected override TriggerValidatorCalculationType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TriggerValidatorCalculation value)
        {
            switch (value)
            {
                case TriggerValidatorCalculation.CalculationTypeCrest:
                    return TriggerValidatorCalculationType.calculation_type_crest;
                case TriggerValidatorCalculation.CalculationTypeDc:
                    return TriggerValidatorCalculationType.calculation_type_dc;
                case TriggerValidatorCalculation.CalculationTypePeak:
                    return TriggerValidatorCalculationType.calculation_type_peak;
                // PascalCase business names pair with snake_case service names; Peak2Peak maps to
                // calculation_type_peak2peak.
                case TriggerValidatorCalculation.CalculationTypePeak2Peak:
                    return TriggerValidatorCalculationType.calculation_type_peak2peak;
                case TriggerValidatorCalculation.CalculationTypeRms:
                    return TriggerValidatorCalculationType.calculation_type_rms;
                // Reached for any business value not among the five, so a new business member
                // needs a case here or it will throw.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TriggerValidatorCalculation ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TriggerValidatorCalculationType value)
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
                // Mirrors the outgoing guard: a service member without a case here fails during
                // translation back rather than mapping to a default.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
