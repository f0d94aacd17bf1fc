/*
 * Converts the five trigger-validator calculation kinds (peak-to-peak, DC, RMS, crest and peak)
 * between the business enumeration and the snake-case V20150930 service enumeration. Each
 * direction is a switch with one case per kind, and the two switches are inverses, so translating
 * a value out and back yields the same member. Values outside the five throw
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    public class TriggerValidatorCalculationEnumTranslator : EntityMapperTranslator<Basics.Enumerations.TriggerValidatorCalculation, TriggerValidatorCalculationType>
    {
        private const string NotDefined = "Not defined calculation type";

        /// <summary>
        /// Business to service: the cases follow the order of the business members, so
        /// CalculationTypeRms, for example, becomes calculation_type_rms.
        /// </summary>
        protected override TriggerValidatorCalculationType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.TriggerValidatorCalculation value)
        {
            switch (value)
            {
                case Basics.Enumerations.TriggerValidatorCalculation.CalculationTypePeak2Peak:
                    return TriggerValidatorCalculationType.calculation_type_peak2peak;
                case Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeDc:
                    return TriggerValidatorCalculationType.calculation_type_dc;
                case Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeRms:
                    return TriggerValidatorCalculationType.calculation_type_rms;
                case Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeCrest:
                    return TriggerValidatorCalculationType.calculation_type_crest;
                case Basics.Enumerations.TriggerValidatorCalculation.CalculationTypePeak:
                    return TriggerValidatorCalculationType.calculation_type_peak;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// The cases here are listed in a different order from BusinessToService. Order has no
        /// effect because each case label is a distinct constant, so comparing the two switches
        /// pair by pair is what keeps the mapping consistent.
        /// </summary>
        protected override Basics.Enumerations.TriggerValidatorCalculation ServiceToBusiness(IEntityTranslatorService service, TriggerValidatorCalculationType value)
        {
            switch (value)
            {
                case TriggerValidatorCalculationType.calculation_type_crest:
                    return Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeCrest;
                case TriggerValidatorCalculationType.calculation_type_dc:
                    return Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeDc;
                case TriggerValidatorCalculationType.calculation_type_peak:
                    return Basics.Enumerations.TriggerValidatorCalculation.CalculationTypePeak;
                case TriggerValidatorCalculationType.calculation_type_peak2peak:
                    return Basics.Enumerations.TriggerValidatorCalculation.CalculationTypePeak2Peak;
                case TriggerValidatorCalculationType.calculation_type_rms:
                    return Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeRms;
                // Raised for any service value that none of the five cases match, so there is no
                // fallback calculation.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
