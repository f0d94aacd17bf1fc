namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Maps template variable kinds one to one between the business enumeration and the service
    /// contract enumeration of the same name. Both sides share member names, so each case pairs a
    /// member with its namesake. A member added on either side must be added to both switches, or
    /// translating it throws.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, SmartCheckV20210506.TemplateVariableType>
    {
        /// <summary>
        /// Message of the exception raised by both directions when a value has no matching case. It
        /// is shared, so the error text does not say which direction failed.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Converts a business value into the service contract value before it is sent. The switch
        /// matches by name only and never relies on numeric values, so the two enumerations may
        /// order or number their members differently.
        /// </summary>
        protected override SmartCheckV20210506.TemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // A value outside the listed cases, such as a new business member or an integer cast
            // to the enumeration, falls through to the default and throws. It never passes through
            // unchanged.
            switch (value)
            {
                case TemplateVariableType.ADDITIONAL_CHANNEL:
                    return SmartCheckV20210506.TemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.ALARM_MAP_SETTINGS:
                    return SmartCheckV20210506.TemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return SmartCheckV20210506.TemplateVariableType.ALARM_VALUE_SETTINGS;
                case TemplateVariableType.BANDPASS_FILTER:
                    return SmartCheckV20210506.TemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableType.BEARING:
                    return SmartCheckV20210506.TemplateVariableType.BEARING;
                case TemplateVariableType.BELT_LENGTH:
                    return SmartCheckV20210506.TemplateVariableType.BELT_LENGTH;
                case TemplateVariableType.BOOLEAN:
                    return SmartCheckV20210506.TemplateVariableType.BOOLEAN;
                case TemplateVariableType.COMPRESSOR_FOOT:
                    return SmartCheckV20210506.TemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableType.FIXED_FREQUENCY:
                    return SmartCheckV20210506.TemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableType.FLOAT:
                    return SmartCheckV20210506.TemplateVariableType.FLOAT;
                case TemplateVariableType.FREQUENCY_WINDOW:
                    return SmartCheckV20210506.TemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableType.HIGHPASS_FILTER:
                    return SmartCheckV20210506.TemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableType.INTEGER:
                    return SmartCheckV20210506.TemplateVariableType.INTEGER;
                case TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return SmartCheckV20210506.TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LOWPASS_FILTER:
                    return SmartCheckV20210506.TemplateVariableType.LOWPASS_FILTER;
                case TemplateVariableType.MULTIPLE_SELECTION:
                    return SmartCheckV20210506.TemplateVariableType.MULTIPLE_SELECTION;
                case TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return SmartCheckV20210506.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return SmartCheckV20210506.TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return SmartCheckV20210506.TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NUMBER_OF_TEETH:
                    return SmartCheckV20210506.TemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableType.OUTPUT_CHANNEL:
                    return SmartCheckV20210506.TemplateVariableType.OUTPUT_CHANNEL;
                case TemplateVariableType.PULLEY_DIAMETER:
                    return SmartCheckV20210506.TemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableType.SAVE_SETTINGS:
                    return SmartCheckV20210506.TemplateVariableType.SAVE_SETTINGS;
                case TemplateVariableType.SHEEVE_DIAMETER:
                    return SmartCheckV20210506.TemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableType.SIGNAL_TYPE:
                    return SmartCheckV20210506.TemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableType.SINGLE_SELECTION:
                    return SmartCheckV20210506.TemplateVariableType.SINGLE_SELECTION;
                case TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return SmartCheckV20210506.TemplateVariableType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SPEED_SOURCE:
                    return SmartCheckV20210506.TemplateVariableType.SPEED_SOURCE;
                case TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return SmartCheckV20210506.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return SmartCheckV20210506.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return SmartCheckV20210506.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case TemplateVariableType.STRING:
                    return SmartCheckV20210506.TemplateVariableType.STRING;
                case TemplateVariableType.TEMPERATURE_SOURCE:
                    return SmartCheckV20210506.TemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TRIGGER_VALIDATOR:
                    return SmartCheckV20210506.TemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableType.UNIT:
                    return SmartCheckV20210506.TemplateVariableType.UNIT;
                case TemplateVariableType.VIBRATION_SOURCE:
                    return SmartCheckV20210506.TemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableType.VIBRATION_TYPE:
                    return SmartCheckV20210506.TemplateVariableType.VIBRATION_TYPE;
                case TemplateVariableType.TIME_RANGE:
                    return SmartCheckV20210506.TemplateVariableType.TIME_RANGE;
				// This case and the next pair happen to be indented with tabs where the rest use
				// spaces. The mapping itself follows the same name-for-name rule as every other
				// case.
				case TemplateVariableType.LDD_SETTINGS:
					return SmartCheckV20210506.TemplateVariableType.LDD_SETTINGS;
                case TemplateVariableType.RFC_SETTINGS:
                    return SmartCheckV20210506.TemplateVariableType.RFC_SETTINGS;
                case TemplateVariableType.OIL_SETTINGS:
                    return SmartCheckV20210506.TemplateVariableType.OIL_SETTINGS;
                case TemplateVariableType.TEXT_AREA:
                    return SmartCheckV20210506.TemplateVariableType.TEXT_AREA;
                case TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return SmartCheckV20210506.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return SmartCheckV20210506.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.ORDER_ANALYSIS:
                    return SmartCheckV20210506.TemplateVariableType.ORDER_ANALYSIS;
                // Throwing here, rather than returning a fallback member, stops an unmapped kind
                // from being sent to the device as some other kind.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Converts a service contract value received from the device into the business value. It
        /// mirrors the other direction case for case, so a round trip returns the starting member
        /// for every listed kind.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.TemplateVariableType value)
        {
            // A value the device sends that is not listed here, for example one added to the
            // service contract later, reaches the default and throws. It is never mapped to a
            // guess.
            switch (value)
            {
                case SmartCheckV20210506.TemplateVariableType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.ADDITIONAL_CHANNEL;
                case SmartCheckV20210506.TemplateVariableType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.ALARM_MAP_SETTINGS;
                case SmartCheckV20210506.TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.ALARM_VALUE_SETTINGS;
                case SmartCheckV20210506.TemplateVariableType.BANDPASS_FILTER:
                    return TemplateVariableType.BANDPASS_FILTER;
                case SmartCheckV20210506.TemplateVariableType.BEARING:
                    return TemplateVariableType.BEARING;
                case SmartCheckV20210506.TemplateVariableType.BELT_LENGTH:
                    return TemplateVariableType.BELT_LENGTH;
                case SmartCheckV20210506.TemplateVariableType.BOOLEAN:
                    return TemplateVariableType.BOOLEAN;
                case SmartCheckV20210506.TemplateVariableType.COMPRESSOR_FOOT:
                    return TemplateVariableType.COMPRESSOR_FOOT;
                case SmartCheckV20210506.TemplateVariableType.FIXED_FREQUENCY:
                    return TemplateVariableType.FIXED_FREQUENCY;
                case SmartCheckV20210506.TemplateVariableType.FLOAT:
                    return TemplateVariableType.FLOAT;
                case SmartCheckV20210506.TemplateVariableType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FREQUENCY_WINDOW;
                case SmartCheckV20210506.TemplateVariableType.HIGHPASS_FILTER:
                    return TemplateVariableType.HIGHPASS_FILTER;
                case SmartCheckV20210506.TemplateVariableType.INTEGER:
                    return TemplateVariableType.INTEGER;
                case SmartCheckV20210506.TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case SmartCheckV20210506.TemplateVariableType.LOWPASS_FILTER:
                    return TemplateVariableType.LOWPASS_FILTER;
                case SmartCheckV20210506.TemplateVariableType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MULTIPLE_SELECTION;
                case SmartCheckV20210506.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case SmartCheckV20210506.TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case SmartCheckV20210506.TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case SmartCheckV20210506.TemplateVariableType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NUMBER_OF_TEETH;
                case SmartCheckV20210506.TemplateVariableType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OUTPUT_CHANNEL;
                case SmartCheckV20210506.TemplateVariableType.PULLEY_DIAMETER:
                    return TemplateVariableType.PULLEY_DIAMETER;
                case SmartCheckV20210506.TemplateVariableType.SAVE_SETTINGS:
                    return TemplateVariableType.SAVE_SETTINGS;
                case SmartCheckV20210506.TemplateVariableType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SHEEVE_DIAMETER;
                case SmartCheckV20210506.TemplateVariableType.SIGNAL_TYPE:
                    return TemplateVariableType.SIGNAL_TYPE;
                case SmartCheckV20210506.TemplateVariableType.SINGLE_SELECTION:
                    return TemplateVariableType.SINGLE_SELECTION;
                case SmartCheckV20210506.TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SINGLE_SELECTION_RADIO;
                case SmartCheckV20210506.TemplateVariableType.SPEED_SOURCE:
                    return TemplateVariableType.SPEED_SOURCE;
                case SmartCheckV20210506.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case SmartCheckV20210506.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case SmartCheckV20210506.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case SmartCheckV20210506.TemplateVariableType.STRING:
                    return TemplateVariableType.STRING;
                case SmartCheckV20210506.TemplateVariableType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TEMPERATURE_SOURCE;
                case SmartCheckV20210506.TemplateVariableType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TRIGGER_VALIDATOR;
                case SmartCheckV20210506.TemplateVariableType.UNIT:
                    return TemplateVariableType.UNIT;
                case SmartCheckV20210506.TemplateVariableType.VIBRATION_SOURCE:
                    return TemplateVariableType.VIBRATION_SOURCE;
                case SmartCheckV20210506.TemplateVariableType.VIBRATION_TYPE:
                    return TemplateVariableType.VIBRATION_TYPE;
                case SmartCheckV20210506.TemplateVariableType.TIME_RANGE:
                    return TemplateVariableType.TIME_RANGE;
				// Same tab indentation as the matching pair in the other direction. The mapping is
				// unaffected.
				case SmartCheckV20210506.TemplateVariableType.LDD_SETTINGS:
					return TemplateVariableType.LDD_SETTINGS;
                case SmartCheckV20210506.TemplateVariableType.RFC_SETTINGS:
                    return TemplateVariableType.RFC_SETTINGS;
                case SmartCheckV20210506.TemplateVariableType.OIL_SETTINGS:
                    return TemplateVariableType.OIL_SETTINGS;
                case SmartCheckV20210506.TemplateVariableType.TEXT_AREA:
                    return TemplateVariableType.TEXT_AREA;
                case SmartCheckV20210506.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case SmartCheckV20210506.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case SmartCheckV20210506.TemplateVariableType.ORDER_ANALYSIS:
                    return TemplateVariableType.ORDER_ANALYSIS;
                // Throwing keeps unknown kinds from the device from being stored under a wrong
                // business kind.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
