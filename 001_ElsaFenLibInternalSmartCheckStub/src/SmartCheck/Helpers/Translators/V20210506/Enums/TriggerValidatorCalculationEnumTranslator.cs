/*
 * Translates the trigger validator calculation type between the business enum
 * TriggerValidatorCalculation and the service enum TriggerValidatorCalculationType. Six values are
 * supported: crest, dc, peak, peak2peak, rms and signed peak. Both switches list them in the same
 * order, so they can be checked against each other line by line. The mapping is one to one, so
 * translating a value to the service enum and back gives the original value. Any other value,
 * including a member added to only one enum, is rejected with CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class
        TriggerValidatorCalculationEnumTranslator : EntityMapperTranslator<TriggerValidatorCalculation,
            TriggerValidatorCalculationType>
    {
        private const string NotDefined = "Not defined calculation type";

        /// <summary>
        /// Pascal-case business names map to snake-case service names; for example,
        /// CalculationTypePeak2Peak becomes calculation_type_peak2peak.
        /// </summary>
        protected override TriggerValidatorCalculationType BusinessToService(IEntityTranslatorService service,
            TriggerValidatorCalculation value)
        {
            switch (value)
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
                    // The business name CalculationTypeSignedPeak has no separator, while the service name
                    // calculation_type_signed_peak uses one, so the names cannot be matched by a
                    // simple string conversion.
                    return TriggerValidatorCalculationType.calculation_type_signed_peak;
                // An unmapped value is not passed through by its number; it throws instead. A new
                // business member therefore needs its own case here and in ServiceToBusiness.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService. The argument is an enum and cannot be null, so only values
        /// outside the six cases need the default branch.
        /// </summary>
        protected override TriggerValidatorCalculation ServiceToBusiness(IEntityTranslatorService service,
            TriggerValidatorCalculationType value)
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
