/*
 * Converts trigger validator calculation types between the business enum
 * TriggerValidatorCalculation and the service enum TriggerValidatorCalculationType. The two
 * switches mirror each other over six members: DC, RMS, crest, peak, peak to peak and signed peak.
 * Because they mirror each other, converting a value out and back returns the value you started
 * with. A member added to either enum without a matching case in both switches reaches the default
 * branch and throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class TriggerValidatorCalculationEnumTranslator : EntityMapperTranslator<TriggerValidatorCalculation, TriggerValidatorCalculationType>
    {
        /// <summary>
        /// The same message is raised for an unknown value in either direction, with no indication
        /// of which value it was.
        /// </summary>
        private const string NotDefined = "Not defined calculation type";

        protected override TriggerValidatorCalculationType BusinessToService(IEntityTranslatorService service, TriggerValidatorCalculation value)
        {
            switch (value)
            {
                case TriggerValidatorCalculation.CalculationTypeDc:
                    // The business name CalculationTypeDc pairs with calculation_type_dc. The two names
                    // differ, so the pairing is fixed only by this case.
                    return TriggerValidatorCalculationType.calculation_type_dc;

                case TriggerValidatorCalculation.CalculationTypeRms:
                    return TriggerValidatorCalculationType.calculation_type_rms;

                case TriggerValidatorCalculation.CalculationTypeCrest:
                    // CalculationTypeCrest pairs with calculation_type_crest. The shorter service name is a
                    // separate contract member, not a prefix match.
                    return TriggerValidatorCalculationType.calculation_type_crest;

                case TriggerValidatorCalculation.CalculationTypePeak:
                    return TriggerValidatorCalculationType.calculation_type_peak;

                // Peak2Peak pairs with calculation_type_peak2peak. This is a separate member from
                // plain peak, and the reverse switch must keep the same pairing for round trips to
                // hold.
                case TriggerValidatorCalculation.CalculationTypePeak2Peak:
                    return TriggerValidatorCalculationType.calculation_type_peak2peak;

                case TriggerValidatorCalculation.CalculationTypeSignedPeak:
                    // CalculationTypeSignedPeak and CalculationTypePeak are distinct values and must not share a case.
                    return TriggerValidatorCalculationType.calculation_type_signed_peak;

                // This branch is reached by an enum value outside the six cases, for example an
                // integer cast to the enum type.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// This is the exact inverse of BusinessToService. Each service member returns the business
        /// member that BusinessToService maps to it.
        /// </summary>
        protected override TriggerValidatorCalculation ServiceToBusiness(IEntityTranslatorService service, TriggerValidatorCalculationType value)
        {
            switch (value)
            {
                case TriggerValidatorCalculationType.calculation_type_dc:
                    return TriggerValidatorCalculation.CalculationTypeDc;

                case TriggerValidatorCalculationType.calculation_type_rms:
                    return TriggerValidatorCalculation.CalculationTypeRms;

                case TriggerValidatorCalculationType.calculation_type_crest:
                    return TriggerValidatorCalculation.CalculationTypeCrest;

                case TriggerValidatorCalculationType.calculation_type_peak:
                    return TriggerValidatorCalculation.CalculationTypePeak;

                case TriggerValidatorCalculationType.calculation_type_peak2peak:
                    return TriggerValidatorCalculation.CalculationTypePeak2Peak;

                // Signed peak comes back as CalculationTypeSignedPeak, not CalculationTypePeak, so
                // the sign distinction survives the round trip.
                case TriggerValidatorCalculationType.calculation_type_signed_peak:
                    return TriggerValidatorCalculation.CalculationTypeSignedPeak;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
