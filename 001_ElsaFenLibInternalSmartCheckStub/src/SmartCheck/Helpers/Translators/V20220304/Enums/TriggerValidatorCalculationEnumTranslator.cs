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
        /// Shared message for calculation types that have no case in either direction.
        /// </summary>
        private const string NotDefined = "Not defined calculation type";

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.BusinessToService"/>
        /// </summary>
        /// <inheritdoc />
        protected override TriggerValidatorCalculationType BusinessToService(IEntityTranslatorService service, TriggerValidatorCalculation value)
        {
            // Six calculation types map one-to-one onto the calculation_type_* contract members.
            // Adding a type on either side needs a matching case in both switches, or that value
            // throws on the way out or on the way back.
            switch (value)
            {
                case TriggerValidatorCalculation.Crest:
                    return TriggerValidatorCalculationType.calculation_type_crest;
                case TriggerValidatorCalculation.Dc:
                    return TriggerValidatorCalculationType.calculation_type_dc;
                case TriggerValidatorCalculation.Peak:
                    return TriggerValidatorCalculationType.calculation_type_peak;
                case TriggerValidatorCalculation.Peak2Peak:
                    return TriggerValidatorCalculationType.calculation_type_peak2peak;
                case TriggerValidatorCalculation.Rms:
                    return TriggerValidatorCalculationType.calculation_type_rms;
                case TriggerValidatorCalculation.SignedPeak:
                    return TriggerValidatorCalculationType.calculation_type_signed_peak;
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
            // This is the inverse of BusinessToService. Keep both switches symmetric so a value
            // survives a round trip, for example Peak2Peak to calculation_type_peak2peak and back
            // to Peak2Peak.
            switch (value)
            {
                case TriggerValidatorCalculationType.calculation_type_crest:
                    return TriggerValidatorCalculation.Crest;
                case TriggerValidatorCalculationType.calculation_type_dc:
                    return TriggerValidatorCalculation.Dc;
                case TriggerValidatorCalculationType.calculation_type_peak:
                    return TriggerValidatorCalculation.Peak;
                case TriggerValidatorCalculationType.calculation_type_peak2peak:
                    return TriggerValidatorCalculation.Peak2Peak;
                case TriggerValidatorCalculationType.calculation_type_rms:
                    return TriggerValidatorCalculation.Rms;
                case TriggerValidatorCalculationType.calculation_type_signed_peak:
                    return TriggerValidatorCalculation.SignedPeak;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
