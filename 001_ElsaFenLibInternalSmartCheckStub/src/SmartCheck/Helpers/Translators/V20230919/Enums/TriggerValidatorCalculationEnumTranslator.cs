using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    /// <summary>
    /// Maps the trigger validator calculation type in both directions. Each business member pairs
    /// with the service member that has a calculation_type_ prefix and a snake_case name, for
    /// example SignedPeak with calculation_type_signed_peak.
    /// </summary>
    public class TriggerValidatorCalculationEnumTranslator : EntityMapperTranslator<TriggerValidatorCalculation, TriggerValidatorCalculationType>
    {
        private const string NotDefined = "Not defined calculation type";

        /// <summary>
        /// The six cases must stay in step with the service enum. A business member added without a
        /// case here throws instead of being sent.
        /// </summary>
        protected override TriggerValidatorCalculationType BusinessToService(IEntityTranslatorService service, TriggerValidatorCalculation value)
        {
            switch (value)
            {
                case TriggerValidatorCalculation.Crest:
                    return TriggerValidatorCalculationType.calculation_type_crest;
                case TriggerValidatorCalculation.Dc:
                    return TriggerValidatorCalculationType.calculation_type_dc;
                case TriggerValidatorCalculation.Peak:
                    return TriggerValidatorCalculationType.calculation_type_peak;
                case TriggerValidatorCalculation.Peak2peak:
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
        /// This is the inverse of BusinessToService. Adding a member on one side only breaks the
        /// round trip for that value.
        /// </summary>
        protected override TriggerValidatorCalculation ServiceToBusiness(IEntityTranslatorService service, TriggerValidatorCalculationType value)
        {
            switch (value)
            {
                case TriggerValidatorCalculationType.calculation_type_crest:
                    return TriggerValidatorCalculation.Crest;
                case TriggerValidatorCalculationType.calculation_type_dc:
                    return TriggerValidatorCalculation.Dc;
                case TriggerValidatorCalculationType.calculation_type_peak:
                    return TriggerValidatorCalculation.Peak;
                case TriggerValidatorCalculationType.calculation_type_peak2peak:
                    return TriggerValidatorCalculation.Peak2peak;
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
