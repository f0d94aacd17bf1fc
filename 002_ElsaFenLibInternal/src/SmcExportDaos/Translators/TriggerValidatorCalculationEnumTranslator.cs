/*
 * Maps trigger validator calculation types both ways between the business enum
 * TriggerValidatorChannelMonitorCalculationTypeEnum and the service enum
 * TriggerValidatorCalculation. Each direction is a switch over seven named pairs: unknown or not
 * defined, crest, peak, peak-to-peak, DC, RMS and signed peak. Any value not listed falls back to
 * the unknown or not-defined member, so neither direction throws.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    /// <summary>
    /// Translates between DB Enum and Business Enum
    /// </summary>
    public class TriggerValidatorCalculationEnumTranslator : EntityMapperTranslator<TriggerValidatorChannelMonitorCalculationTypeEnum, TriggerValidatorCalculation>
    {
        /// <summary>
        /// Translates Business Enum to DB Enum
        /// </summary>
        /// <param name="service"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected override TriggerValidatorCalculation BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            TriggerValidatorChannelMonitorCalculationTypeEnum value
            )
        {
            // The seven cases pair up one to one with those in ServiceToBusiness, so a named
            // business value survives a round trip unchanged.
            switch (value)
            {
                case TriggerValidatorChannelMonitorCalculationTypeEnum.TVCUnknown:
                    return TriggerValidatorCalculation.NotDefined;
                case TriggerValidatorChannelMonitorCalculationTypeEnum.TVCCrest:
                    return TriggerValidatorCalculation.CalculationTypeCrest;
                case TriggerValidatorChannelMonitorCalculationTypeEnum.TVCPeak:
                    return TriggerValidatorCalculation.CalculationTypePeak;
                case TriggerValidatorChannelMonitorCalculationTypeEnum.TVCPeak2Peak:
                    return TriggerValidatorCalculation.CalculationTypePeak2Peak;
                case TriggerValidatorChannelMonitorCalculationTypeEnum.TvcDc:
                    return TriggerValidatorCalculation.CalculationTypeDc;
                case TriggerValidatorChannelMonitorCalculationTypeEnum.TvcRms:
                    return TriggerValidatorCalculation.CalculationTypeRms;
                case TriggerValidatorChannelMonitorCalculationTypeEnum.TVCSignedPeak:
                    return TriggerValidatorCalculation.CalculationTypeSignedPeak;
                // Reached only by a value outside the named members, such as an integer cast to
                // the enum. It maps to NotDefined just like TVCUnknown, so after a round trip it
                // comes back as TVCUnknown.
                default:
                    return TriggerValidatorCalculation.NotDefined;
            }
        }

        /// <summary>
        /// Translates DbEnum to Business Enum
        /// </summary>
        /// <param name="service"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected override TriggerValidatorChannelMonitorCalculationTypeEnum ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            TriggerValidatorCalculation value
            )
        {
            // Mirrors BusinessToService case for case. Both switches must change together when a
            // member is added to either enum, otherwise the new member becomes NotDefined or
            // TVCUnknown.
            switch (value)
            {
                case TriggerValidatorCalculation.NotDefined:
                    return TriggerValidatorChannelMonitorCalculationTypeEnum.TVCUnknown;
                case TriggerValidatorCalculation.CalculationTypeCrest:
                    return TriggerValidatorChannelMonitorCalculationTypeEnum.TVCCrest;
                case TriggerValidatorCalculation.CalculationTypePeak:
                    return TriggerValidatorChannelMonitorCalculationTypeEnum.TVCPeak;
                case TriggerValidatorCalculation.CalculationTypePeak2Peak:
                    return TriggerValidatorChannelMonitorCalculationTypeEnum.TVCPeak2Peak;
                case TriggerValidatorCalculation.CalculationTypeDc:
                    return TriggerValidatorChannelMonitorCalculationTypeEnum.TvcDc;
                case TriggerValidatorCalculation.CalculationTypeRms:
                    return TriggerValidatorChannelMonitorCalculationTypeEnum.TvcRms;
                case TriggerValidatorCalculation.CalculationTypeSignedPeak:
                    return TriggerValidatorChannelMonitorCalculationTypeEnum.TVCSignedPeak;
                // Unlisted service values, including numbers cast to the enum, become TVCUnknown
                // instead of raising an error.
                default:
                    return TriggerValidatorChannelMonitorCalculationTypeEnum.TVCUnknown;
            }
        }
    }
}
