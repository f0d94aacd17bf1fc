namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Maps template variable kinds between the library's enumeration and the service contract's
    /// enumeration of the same name, one to one by member name. The two types are told apart only
    /// by the SmartCheckV20230919 prefix, so an unqualified TemplateVariableType in this file
    /// always means the library type brought in by the using directive.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, SmartCheckV20230919.TemplateVariableType>
    {
        /// <summary>
        /// Used by both directions, so the message alone does not show which side held the unmapped
        /// value.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Every member that should reach the device needs its own case here. A library member
        /// without one is not passed through by value and fails at the default with a translation
        /// error.
        /// </summary>
        protected override SmartCheckV20230919.TemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // The cases are matched by name, not by underlying number, so the two enumerations may
            // declare their members in different orders or with different values and still
            // translate correctly.
            switch (value)
            {
                case TemplateVariableType.ADDITIONAL_CHANNEL:
                    return SmartCheckV20230919.TemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.ALARM_MAP_SETTINGS:
                    return SmartCheckV20230919.TemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return SmartCheckV20230919.TemplateVariableType.ALARM_VALUE_SETTINGS;
                case TemplateVariableType.BANDPASS_FILTER:
                    return SmartCheckV20230919.TemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableType.BEARING:
                    return SmartCheckV20230919.TemplateVariableType.BEARING;
                case TemplateVariableType.BELT_LENGTH:
                    return SmartCheckV20230919.TemplateVariableType.BELT_LENGTH;
                case TemplateVariableType.BOOLEAN:
                    return SmartCheckV20230919.TemplateVariableType.BOOLEAN;
                case TemplateVariableType.COMPRESSOR_FOOT:
                    return SmartCheckV20230919.TemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableType.FIXED_FREQUENCY:
                    return SmartCheckV20230919.TemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableType.FLOAT:
                    return SmartCheckV20230919.TemplateVariableType.FLOAT;
                case TemplateVariableType.FREQUENCY_WINDOW:
                    return SmartCheckV20230919.TemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableType.HIGHPASS_FILTER:
                    return SmartCheckV20230919.TemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableType.INTEGER:
                    return SmartCheckV20230919.TemplateVariableType.INTEGER;
                case TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return SmartCheckV20230919.TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LOWPASS_FILTER:
                    return SmartCheckV20230919.TemplateVariableType.LOWPASS_FILTER;
                case TemplateVariableType.MULTIPLE_SELECTION:
                    return SmartCheckV20230919.TemplateVariableType.MULTIPLE_SELECTION;
                case TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return SmartCheckV20230919.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return SmartCheckV20230919.TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return SmartCheckV20230919.TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NUMBER_OF_TEETH:
                    return SmartCheckV20230919.TemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableType.OUTPUT_CHANNEL:
                    return SmartCheckV20230919.TemplateVariableType.OUTPUT_CHANNEL;
                case TemplateVariableType.PULLEY_DIAMETER:
                    return SmartCheckV20230919.TemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableType.SAVE_SETTINGS:
                    return SmartCheckV20230919.TemplateVariableType.SAVE_SETTINGS;
                case TemplateVariableType.SHEEVE_DIAMETER:
                    return SmartCheckV20230919.TemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableType.SIGNAL_TYPE:
                    return SmartCheckV20230919.TemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableType.SINGLE_SELECTION:
                    return SmartCheckV20230919.TemplateVariableType.SINGLE_SELECTION;
                case TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return SmartCheckV20230919.TemplateVariableType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SPEED_SOURCE:
                    return SmartCheckV20230919.TemplateVariableType.SPEED_SOURCE;
                case TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return SmartCheckV20230919.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return SmartCheckV20230919.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return SmartCheckV20230919.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                // The PROCESS_SIGNAL_MONITOR entries sit apart from the alphabetical run above
                // them. Their position in the switch does not affect the result, because each case
                // compares against exactly one member.
                case TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return SmartCheckV20230919.TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS:
                    return SmartCheckV20230919.TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.STRING:
                    return SmartCheckV20230919.TemplateVariableType.STRING;
                case TemplateVariableType.TEMPERATURE_SOURCE:
                    return SmartCheckV20230919.TemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TRIGGER_VALIDATOR:
                    return SmartCheckV20230919.TemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableType.UNIT:
                    return SmartCheckV20230919.TemplateVariableType.UNIT;
                case TemplateVariableType.VIBRATION_SOURCE:
                    return SmartCheckV20230919.TemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableType.VIBRATION_TYPE:
                    return SmartCheckV20230919.TemplateVariableType.VIBRATION_TYPE;
                // From here on the members are listed out of alphabetical order. When adding a
                // member, check both switches for an existing case rather than relying on sort
                // order, because the compiler rejects a duplicate case label.
                case TemplateVariableType.TIME_RANGE:
                    return SmartCheckV20230919.TemplateVariableType.TIME_RANGE;
                case TemplateVariableType.LDD_SETTINGS:
                    return SmartCheckV20230919.TemplateVariableType.LDD_SETTINGS;
                case TemplateVariableType.RFC_SETTINGS:
                    return SmartCheckV20230919.TemplateVariableType.RFC_SETTINGS;
                case TemplateVariableType.OIL_SETTINGS:
                    return SmartCheckV20230919.TemplateVariableType.OIL_SETTINGS;
                case TemplateVariableType.TEXT_AREA:
                    return SmartCheckV20230919.TemplateVariableType.TEXT_AREA;
                case TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return SmartCheckV20230919.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return SmartCheckV20230919.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.ORDER_ANALYSIS:
                    return SmartCheckV20230919.TemplateVariableType.ORDER_ANALYSIS;
                case TemplateVariableType.TSA_MAX_MIN_ORDERS:
                    return SmartCheckV20230919.TemplateVariableType.TSA_MAX_MIN_ORDERS;
                case TemplateVariableType.DIGITAL_SPEED_SOURCE:
                    return SmartCheckV20230919.TemplateVariableType.DIGITAL_SPEED_SOURCE;
                // Reached for any library member this contract version does not list and for any
                // cast integer with no named member. The throw stops an undefined kind from being
                // serialized to the service.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Reverse direction. Each case must stay the mirror of the one in BusinessToService, so
        /// that a kind sent to the device and read back returns the same library value.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.TemplateVariableType value)
        {
            // Every service member needs a case here, or reading it from the device throws even
            // though sending it succeeds. When a member is added, update both switches together.
            switch (value)
            {
                case SmartCheckV20230919.TemplateVariableType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.ADDITIONAL_CHANNEL;
                case SmartCheckV20230919.TemplateVariableType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.ALARM_MAP_SETTINGS;
                case SmartCheckV20230919.TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.ALARM_VALUE_SETTINGS;
                case SmartCheckV20230919.TemplateVariableType.BANDPASS_FILTER:
                    return TemplateVariableType.BANDPASS_FILTER;
                case SmartCheckV20230919.TemplateVariableType.BEARING:
                    return TemplateVariableType.BEARING;
                case SmartCheckV20230919.TemplateVariableType.BELT_LENGTH:
                    return TemplateVariableType.BELT_LENGTH;
                case SmartCheckV20230919.TemplateVariableType.BOOLEAN:
                    return TemplateVariableType.BOOLEAN;
                case SmartCheckV20230919.TemplateVariableType.COMPRESSOR_FOOT:
                    return TemplateVariableType.COMPRESSOR_FOOT;
                case SmartCheckV20230919.TemplateVariableType.FIXED_FREQUENCY:
                    return TemplateVariableType.FIXED_FREQUENCY;
                case SmartCheckV20230919.TemplateVariableType.FLOAT:
                    return TemplateVariableType.FLOAT;
                case SmartCheckV20230919.TemplateVariableType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FREQUENCY_WINDOW;
                case SmartCheckV20230919.TemplateVariableType.HIGHPASS_FILTER:
                    return TemplateVariableType.HIGHPASS_FILTER;
                case SmartCheckV20230919.TemplateVariableType.INTEGER:
                    return TemplateVariableType.INTEGER;
                case SmartCheckV20230919.TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case SmartCheckV20230919.TemplateVariableType.LOWPASS_FILTER:
                    return TemplateVariableType.LOWPASS_FILTER;
                case SmartCheckV20230919.TemplateVariableType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MULTIPLE_SELECTION;
                case SmartCheckV20230919.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case SmartCheckV20230919.TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case SmartCheckV20230919.TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case SmartCheckV20230919.TemplateVariableType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NUMBER_OF_TEETH;
                case SmartCheckV20230919.TemplateVariableType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OUTPUT_CHANNEL;
                case SmartCheckV20230919.TemplateVariableType.PULLEY_DIAMETER:
                    return TemplateVariableType.PULLEY_DIAMETER;
                case SmartCheckV20230919.TemplateVariableType.SAVE_SETTINGS:
                    return TemplateVariableType.SAVE_SETTINGS;
                case SmartCheckV20230919.TemplateVariableType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SHEEVE_DIAMETER;
                case SmartCheckV20230919.TemplateVariableType.SIGNAL_TYPE:
                    return TemplateVariableType.SIGNAL_TYPE;
                case SmartCheckV20230919.TemplateVariableType.SINGLE_SELECTION:
                    return TemplateVariableType.SINGLE_SELECTION;
                case SmartCheckV20230919.TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SINGLE_SELECTION_RADIO;
                case SmartCheckV20230919.TemplateVariableType.SPEED_SOURCE:
                    return TemplateVariableType.SPEED_SOURCE;
                case SmartCheckV20230919.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case SmartCheckV20230919.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case SmartCheckV20230919.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case SmartCheckV20230919.TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS;
                case SmartCheckV20230919.TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS;
                case SmartCheckV20230919.TemplateVariableType.STRING:
                    return TemplateVariableType.STRING;
                case SmartCheckV20230919.TemplateVariableType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TEMPERATURE_SOURCE;
                case SmartCheckV20230919.TemplateVariableType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TRIGGER_VALIDATOR;
                case SmartCheckV20230919.TemplateVariableType.UNIT:
                    return TemplateVariableType.UNIT;
                case SmartCheckV20230919.TemplateVariableType.VIBRATION_SOURCE:
                    return TemplateVariableType.VIBRATION_SOURCE;
                case SmartCheckV20230919.TemplateVariableType.VIBRATION_TYPE:
                    return TemplateVariableType.VIBRATION_TYPE;
                case SmartCheckV20230919.TemplateVariableType.TIME_RANGE:
                    return TemplateVariableType.TIME_RANGE;
                case SmartCheckV20230919.TemplateVariableType.LDD_SETTINGS:
                    return TemplateVariableType.LDD_SETTINGS;
                case SmartCheckV20230919.TemplateVariableType.RFC_SETTINGS:
                    return TemplateVariableType.RFC_SETTINGS;
                case SmartCheckV20230919.TemplateVariableType.OIL_SETTINGS:
                    return TemplateVariableType.OIL_SETTINGS;
                case SmartCheckV20230919.TemplateVariableType.TEXT_AREA:
                    return TemplateVariableType.TEXT_AREA;
                case SmartCheckV20230919.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case SmartCheckV20230919.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case SmartCheckV20230919.TemplateVariableType.ORDER_ANALYSIS:
                    return TemplateVariableType.ORDER_ANALYSIS;
                case SmartCheckV20230919.TemplateVariableType.TSA_MAX_MIN_ORDERS:
                    return TemplateVariableType.TSA_MAX_MIN_ORDERS;
                case SmartCheckV20230919.TemplateVariableType.DIGITAL_SPEED_SOURCE:
                    return TemplateVariableType.DIGITAL_SPEED_SOURCE;
                // Reached for a service value that has no case above, including a number the
                // contract does not name. The whole translation then fails instead of returning a
                // guessed kind.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
