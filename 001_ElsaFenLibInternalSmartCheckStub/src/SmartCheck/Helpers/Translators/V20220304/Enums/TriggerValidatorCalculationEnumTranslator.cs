/*
 * Translates the calculation kind of a trigger validator between the business
 * TriggerValidatorCalculation enumeration and the service TriggerValidatorCalculationType
 * enumeration. The two overrides are mirror switches over the same six kinds, so any kind
 * round-trips to itself, and the service argument is not used. A value outside the six cases, in
 * either direction, raises CommunicationTranslatorException with the shared message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// <see cref="TriggerValidatorCalculationEnumTranslator"/>
    /// </summary>
    /// <inheritdoc />
    public class TriggerValidatorCalculationEnumTranslator : EntityMapperTranslator<TriggerValidatorCalculation, TriggerValidatorCalculationType>
    {
        /// <summary>
        /// This single message serves both directions and is thrown whenever a value matches none
        /// of the six cases.
        /// </summary>
        private const string NotDefined = "Not defined calculation type";

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.BusinessToService"/>
        /// </summary>
        /// <inheritdoc />
        protected override TriggerValidatorCalculationType BusinessToService(IEntityTranslatorService service, TriggerValidatorCalculation value)
        {
            // Names change from Pascal case to the snake case of the service type, for example
            // CalculationTypeSignedPeak becomes calculation_type_signed_peak. Cases are matched by
            // member, not by numeric value.
            switch (value)
            {
                case TriggerValidatorCalculation.CalculationTypeCrest:
                    return TriggerValidatorCalculationType.calculation_type_crest;
                case TriggerValidatorCalculation.CalculationTypeDc:
                    return TriggerValidatorCalculationType.calculation_type_dc;
                case TriggerValidatorCalculation.CalculationTypePeak:
                    return TriggerValidatorCalculationType.calculation_type_peak;
                // Peak2Peak keeps its digit in the service name as peak2peak, with no underscores
                // around it.
                case TriggerValidatorCalculation.CalculationTypePeak2Peak:
                    return TriggerValidatorCalculationType.calculation_type_peak2peak;
                case TriggerValidatorCalculation.CalculationTypeRms:
                    return TriggerValidatorCalculationType.calculation_type_rms;
                case TriggerValidatorCalculation.CalculationTypeSignedPeak:
                    return TriggerValidatorCalculationType.calculation_type_signed_peak;
                // A new business kind needs a case here and a matching case in ServiceToBusiness,
                // otherwise it throws on the way out.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.ServiceToBusiness"/>
        /// </summary>
        /// <inheritdoc />
        protected override TriggerValidatorCalculation ServiceToBusiness(IEntityTranslatorService service, TriggerValidatorCalculationType value)
        {
            // This is the reverse lookup. An unknown numeric value received from the service lands
            // in the default branch rather than being cast through.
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
