/*
 * Maps the six trigger-validator calculation types between the business enum and the service enum
 * in both directions. The two switches are exact inverses, so each member survives a round trip. A
 * value matching no case throws a CommunicationTranslatorException instead of being passed through
 * or given a default.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.Enumerations;

    /// <summary>
    /// The base class takes the business type first and the service type second, which matches the
    /// parameter types of the two overrides below and so fixes which override handles which
    /// direction.
    /// </summary>
    public class TriggerValidatorCalculationEnumTranslator :
        EntityMapperTranslator<TriggerValidatorCalculation, TriggerValidatorCalculationType>
    {
        /// <summary>
        /// The not defined
        /// </summary>
        private const string NotDefined = "Not defined calculation type";

        /// <summary>
        /// Overrides the path init.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Calculation type service definition.</returns>
        protected override TriggerValidatorCalculationType BusinessToService(
            IEntityTranslatorService service,
            TriggerValidatorCalculation value)
        {
            // Each PascalCase business member pairs with the snake_case service member of the same
            // meaning, for example CalculationTypePeak2Peak with calculation_type_peak2peak and
            // CalculationTypeSignedPeak with calculation_type_signed_peak. A member added to the
            // business enum needs a case here, or it throws.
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
                    return TriggerValidatorCalculationType.calculation_type_signed_peak;
                default:
                    // Reached only by a value that is not one of the six cases above.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Overrides the path translate.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Calculation type definition.</returns>
        /// <exception cref="CommunicationTranslatorException"></exception>
        protected override TriggerValidatorCalculation ServiceToBusiness(
            IEntityTranslatorService service,
            TriggerValidatorCalculationType value)
        {
            // Inverse of the switch in BusinessToService. Keep the two switches in step: a case
            // present in only one direction lets a value leave that cannot come back, or the
            // reverse.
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
                    // Same message as the outgoing direction.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
