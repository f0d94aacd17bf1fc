using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using S = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Maps template variable kinds one to one between the internal enumeration and the service
    /// contract's enumeration of the same name, in both directions. Each member maps to the member
    /// with the identical name, never to a different kind. A member added to either enumeration
    /// must get a case in both switches below. Otherwise it falls to the default branch and the
    /// translation fails at run time rather than at compile time.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, S.TemplateVariableType>
    {
        /// <summary>
        /// Shared by both directions, so the exception text alone does not tell whether the
        /// unmapped value came from the internal model or from the service.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Translates an internal value into the contract value sent to the device. The service
        /// argument is not used because the mapping needs no nested translation.
        /// </summary>
        protected override S.TemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // Switching by name rather than casting the numeric value keeps the mapping correct
            // even if the two enumerations number their members differently or in a different
            // order.
            switch (value)
            {
                case TemplateVariableType.ADDITIONAL_CHANNEL: return S.TemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.ALARM_MAP_SETTINGS: return S.TemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.ALARM_VALUE_SETTINGS: return S.TemplateVariableType.ALARM_VALUE_SETTINGS;
                case TemplateVariableType.BANDPASS_FILTER: return S.TemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableType.BEARING: return S.TemplateVariableType.BEARING;
                case TemplateVariableType.BELT_LENGTH: return S.TemplateVariableType.BELT_LENGTH;
                case TemplateVariableType.BOOLEAN: return S.TemplateVariableType.BOOLEAN;
                case TemplateVariableType.COMPRESSOR_FOOT: return S.TemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableType.FIXED_FREQUENCY: return S.TemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableType.FLOAT: return S.TemplateVariableType.FLOAT;
                case TemplateVariableType.FREQUENCY_WINDOW: return S.TemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableType.HIGHPASS_FILTER: return S.TemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableType.INTEGER: return S.TemplateVariableType.INTEGER;
                case TemplateVariableType.LOGICAL_INPUT_CHANNEL: return S.TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LOWPASS_FILTER: return S.TemplateVariableType.LOWPASS_FILTER;
                case TemplateVariableType.MULTIPLE_SELECTION: return S.TemplateVariableType.MULTIPLE_SELECTION;
                case TemplateVariableType.NUMBER_OF_COUPLING_BOLTS: return S.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NUMBER_OF_FAN_BLADES: return S.TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NUMBER_OF_PUMP_BLADES: return S.TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NUMBER_OF_TEETH: return S.TemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableType.OUTPUT_CHANNEL: return S.TemplateVariableType.OUTPUT_CHANNEL;
                case TemplateVariableType.PULLEY_DIAMETER: return S.TemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableType.SAVE_SETTINGS: return S.TemplateVariableType.SAVE_SETTINGS;
                case TemplateVariableType.SHEEVE_DIAMETER: return S.TemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableType.SIGNAL_TYPE: return S.TemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableType.SINGLE_SELECTION: return S.TemplateVariableType.SINGLE_SELECTION;
                case TemplateVariableType.SINGLE_SELECTION_RADIO: return S.TemplateVariableType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SPEED_SOURCE: return S.TemplateVariableType.SPEED_SOURCE;
                case TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY: return S.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY: return S.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY: return S.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                // The process signal monitor pair and the channel monitor pair at 64 are separate
                // kinds. Mapping one to the other would send the settings to the wrong monitor
                // type.
                case TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS: return S.TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS: return S.TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.STRING: return S.TemplateVariableType.STRING;
                case TemplateVariableType.TEMPERATURE_SOURCE: return S.TemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TRIGGER_VALIDATOR: return S.TemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableType.UNIT: return S.TemplateVariableType.UNIT;
                case TemplateVariableType.VIBRATION_SOURCE: return S.TemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableType.VIBRATION_TYPE: return S.TemplateVariableType.VIBRATION_TYPE;
                case TemplateVariableType.TIME_RANGE: return S.TemplateVariableType.TIME_RANGE;
                case TemplateVariableType.LDD_SETTINGS: return S.TemplateVariableType.LDD_SETTINGS;
                case TemplateVariableType.RFC_SETTINGS: return S.TemplateVariableType.RFC_SETTINGS;
                case TemplateVariableType.OIL_SETTINGS: return S.TemplateVariableType.OIL_SETTINGS;
                case TemplateVariableType.TEXT_AREA: return S.TemplateVariableType.TEXT_AREA;
                case TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS: return S.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS: return S.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.ORDER_ANALYSIS: return S.TemplateVariableType.ORDER_ANALYSIS;
                // Reached for any member without a case and for any numeric value cast to the
                // enumeration that names no member. Both raise the translation error instead of
                // returning a default kind.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Translates a contract value received from the device back into the internal kind. It
        /// must stay the exact inverse of the method above, so a round trip returns the same
        /// member.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, S.TemplateVariableType value)
        {
            // The service enumeration belongs to one contract version. A newer device can report
            // kinds this version does not list, and those end in the default branch.
            switch (value)
            {
                case S.TemplateVariableType.ADDITIONAL_CHANNEL: return TemplateVariableType.ADDITIONAL_CHANNEL;
                case S.TemplateVariableType.ALARM_MAP_SETTINGS: return TemplateVariableType.ALARM_MAP_SETTINGS;
                case S.TemplateVariableType.ALARM_VALUE_SETTINGS: return TemplateVariableType.ALARM_VALUE_SETTINGS;
                case S.TemplateVariableType.BANDPASS_FILTER: return TemplateVariableType.BANDPASS_FILTER;
                case S.TemplateVariableType.BEARING: return TemplateVariableType.BEARING;
                case S.TemplateVariableType.BELT_LENGTH: return TemplateVariableType.BELT_LENGTH;
                case S.TemplateVariableType.BOOLEAN: return TemplateVariableType.BOOLEAN;
                case S.TemplateVariableType.COMPRESSOR_FOOT: return TemplateVariableType.COMPRESSOR_FOOT;
                case S.TemplateVariableType.FIXED_FREQUENCY: return TemplateVariableType.FIXED_FREQUENCY;
                case S.TemplateVariableType.FLOAT: return TemplateVariableType.FLOAT;
                case S.TemplateVariableType.FREQUENCY_WINDOW: return TemplateVariableType.FREQUENCY_WINDOW;
                case S.TemplateVariableType.HIGHPASS_FILTER: return TemplateVariableType.HIGHPASS_FILTER;
                case S.TemplateVariableType.INTEGER: return TemplateVariableType.INTEGER;
                case S.TemplateVariableType.LOGICAL_INPUT_CHANNEL: return TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case S.TemplateVariableType.LOWPASS_FILTER: return TemplateVariableType.LOWPASS_FILTER;
                case S.TemplateVariableType.MULTIPLE_SELECTION: return TemplateVariableType.MULTIPLE_SELECTION;
                case S.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS: return TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case S.TemplateVariableType.NUMBER_OF_FAN_BLADES: return TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case S.TemplateVariableType.NUMBER_OF_PUMP_BLADES: return TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case S.TemplateVariableType.NUMBER_OF_TEETH: return TemplateVariableType.NUMBER_OF_TEETH;
                case S.TemplateVariableType.OUTPUT_CHANNEL: return TemplateVariableType.OUTPUT_CHANNEL;
                case S.TemplateVariableType.PULLEY_DIAMETER: return TemplateVariableType.PULLEY_DIAMETER;
                case S.TemplateVariableType.SAVE_SETTINGS: return TemplateVariableType.SAVE_SETTINGS;
                case S.TemplateVariableType.SHEEVE_DIAMETER: return TemplateVariableType.SHEEVE_DIAMETER;
                case S.TemplateVariableType.SIGNAL_TYPE: return TemplateVariableType.SIGNAL_TYPE;
                case S.TemplateVariableType.SINGLE_SELECTION: return TemplateVariableType.SINGLE_SELECTION;
                case S.TemplateVariableType.SINGLE_SELECTION_RADIO: return TemplateVariableType.SINGLE_SELECTION_RADIO;
                case S.TemplateVariableType.SPEED_SOURCE: return TemplateVariableType.SPEED_SOURCE;
                case S.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY: return TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case S.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY: return TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case S.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY: return TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case S.TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS: return TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS;
                case S.TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS: return TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS;
                case S.TemplateVariableType.STRING: return TemplateVariableType.STRING;
                case S.TemplateVariableType.TEMPERATURE_SOURCE: return TemplateVariableType.TEMPERATURE_SOURCE;
                case S.TemplateVariableType.TRIGGER_VALIDATOR: return TemplateVariableType.TRIGGER_VALIDATOR;
                case S.TemplateVariableType.UNIT: return TemplateVariableType.UNIT;
                case S.TemplateVariableType.VIBRATION_SOURCE: return TemplateVariableType.VIBRATION_SOURCE;
                case S.TemplateVariableType.VIBRATION_TYPE: return TemplateVariableType.VIBRATION_TYPE;
                case S.TemplateVariableType.TIME_RANGE: return TemplateVariableType.TIME_RANGE;
                case S.TemplateVariableType.LDD_SETTINGS: return TemplateVariableType.LDD_SETTINGS;
                case S.TemplateVariableType.RFC_SETTINGS: return TemplateVariableType.RFC_SETTINGS;
                case S.TemplateVariableType.OIL_SETTINGS: return TemplateVariableType.OIL_SETTINGS;
                case S.TemplateVariableType.TEXT_AREA: return TemplateVariableType.TEXT_AREA;
                case S.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS: return TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case S.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS: return TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case S.TemplateVariableType.ORDER_ANALYSIS: return TemplateVariableType.ORDER_ANALYSIS;
                // Any kind the device reports outside the listed cases stops the whole translation
                // with this error. It is not skipped or replaced by a fallback kind.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
