/*
 * Maps the trigger validator calculation type between the business enumeration and the snake-case
 * members of the V20200825 service enumeration. The six variants run from crest to signed peak.
 * The two switches are exact inverses, so every named member round-trips to itself. A value that
 * matches none of the six cases throws a CommunicationTranslatorException with the NotDefined
 * message and no inner exception; an integer cast to either enum is one example.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using SmartCheckImpl = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    /// <summary>
    /// Trasnlator of <see cref="TriggerValidatorCalculation"/>
    /// </summary>
    public class TriggerValidatorCalculationEnumTranslator : EntityMapperTranslator<TriggerValidatorCalculation, SmartCheckImpl.TriggerValidatorCalculationType>
    {
        /// <summary>
        /// Error if <see cref="TriggerValidatorCalculation" /> is not able to translate
        /// </summary>
        private const string NotDefined = "Not defined calculation type";

        /// <inheritdoc />
        protected override SmartCheckImpl.TriggerValidatorCalculationType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TriggerValidatorCalculation value)
        {
            // Matching is by member name, not by numeric value, so the two enumerations can number
            // or order their members differently without changing the result.
            switch (value)
            {
                case TriggerValidatorCalculation.CalculationTypeCrest:
                    return SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_crest;
                case TriggerValidatorCalculation.CalculationTypeDc:
                    return SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_dc;
                case TriggerValidatorCalculation.CalculationTypePeak:
                    return SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_peak;
                case TriggerValidatorCalculation.CalculationTypePeak2Peak:
                    // CalculationTypePeak2Peak corresponds to the service member spelled peak2peak.
                    return SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_peak2peak;
                case TriggerValidatorCalculation.CalculationTypeRms:
                    return SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_rms;
                case TriggerValidatorCalculation.CalculationTypeSignedPeak:
                    // CalculationTypeSignedPeak is distinct from CalculationTypePeak on both sides and must
                    // not be merged with it.
                    return SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_signed_peak;
                // This default is reached by any value not named above. The exception carries only
                // the fixed message, so the value that failed is not part of it.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override TriggerValidatorCalculation ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckImpl.TriggerValidatorCalculationType value)
        {
            // The reverse switch lists the same six pairs in the same order as BusinessToService.
            // A new calculation type must be added to both switches, or it throws in whichever
            // direction lacks it.
            switch (value)
            {
                case SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_crest:
                    return TriggerValidatorCalculation.CalculationTypeCrest;
                case SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_dc:
                    return TriggerValidatorCalculation.CalculationTypeDc;
                case SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_peak:
                    return TriggerValidatorCalculation.CalculationTypePeak;
                case SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_peak2peak:
                    return TriggerValidatorCalculation.CalculationTypePeak2Peak;
                case SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_rms:
                    return TriggerValidatorCalculation.CalculationTypeRms;
                case SmartCheckImpl.TriggerValidatorCalculationType.calculation_type_signed_peak:
                    return TriggerValidatorCalculation.CalculationTypeSignedPeak;
                // Service values outside the six known members end here, for example an integer
                // cast to the service enumeration that it does not name.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
