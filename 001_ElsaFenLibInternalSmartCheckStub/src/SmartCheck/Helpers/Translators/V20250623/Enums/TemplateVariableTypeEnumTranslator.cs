using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using TemplateVariableTypeType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.TemplateVariableType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    /// <summary>
    /// Maps each internal template variable type to the member of the same name in the service
    /// contract, and back. The two enums are kept apart so that a change on one side cannot
    /// silently shift the other: each case is matched by name, not by numeric value, so the order
    /// or numbering of members in either enum does not matter.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, TemplateVariableTypeType>
    {
        /// <summary>
        /// Shared by both directions, so the error text does not say which side held the unmapped
        /// value.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Converts an internal type into the service's type before it is sent. A new member added
        /// to the internal enum without a case here falls to the default and throws, rather than
        /// being sent as some other type.
        /// </summary>
        protected override TemplateVariableTypeType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // Every case returns, so there is no fall-through. Adding a member to either enum
            // means adding a case in both methods, or that value will fail in one direction only.
            switch (value)
            {
                case TemplateVariableType.ADDITIONAL_CHANNEL:
                    return TemplateVariableTypeType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.ALARM_MAP_SETTINGS:
                    return TemplateVariableTypeType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableTypeType.ALARM_VALUE_SETTINGS;
                case TemplateVariableType.BANDPASS_FILTER:
                    return TemplateVariableTypeType.BANDPASS_FILTER;
                case TemplateVariableType.BEARING:
                    return TemplateVariableTypeType.BEARING;
                case TemplateVariableType.BELT_LENGTH:
                    return TemplateVariableTypeType.BELT_LENGTH;
                case TemplateVariableType.BOOLEAN:
                    return TemplateVariableTypeType.BOOLEAN;
                case TemplateVariableType.COMPRESSOR_FOOT:
                    return TemplateVariableTypeType.COMPRESSOR_FOOT;
                case TemplateVariableType.FIXED_FREQUENCY:
                    return TemplateVariableTypeType.FIXED_FREQUENCY;
                case TemplateVariableType.FLOAT:
                    return TemplateVariableTypeType.FLOAT;
                case TemplateVariableType.FREQUENCY_WINDOW:
                    return TemplateVariableTypeType.FREQUENCY_WINDOW;
                case TemplateVariableType.HIGHPASS_FILTER:
                    return TemplateVariableTypeType.HIGHPASS_FILTER;
                case TemplateVariableType.INTEGER:
                    return TemplateVariableTypeType.INTEGER;
                case TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableTypeType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LOWPASS_FILTER:
                    return TemplateVariableTypeType.LOWPASS_FILTER;
                case TemplateVariableType.MULTIPLE_SELECTION:
                    return TemplateVariableTypeType.MULTIPLE_SELECTION;
                case TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableTypeType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableTypeType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableTypeType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NUMBER_OF_TEETH:
                    return TemplateVariableTypeType.NUMBER_OF_TEETH;
                case TemplateVariableType.OUTPUT_CHANNEL:
                    return TemplateVariableTypeType.OUTPUT_CHANNEL;
                case TemplateVariableType.PULLEY_DIAMETER:
                    return TemplateVariableTypeType.PULLEY_DIAMETER;
                case TemplateVariableType.SAVE_SETTINGS:
                    return TemplateVariableTypeType.SAVE_SETTINGS;
                case TemplateVariableType.SHEEVE_DIAMETER:
                    return TemplateVariableTypeType.SHEEVE_DIAMETER;
                case TemplateVariableType.SIGNAL_TYPE:
                    return TemplateVariableTypeType.SIGNAL_TYPE;
                case TemplateVariableType.SINGLE_SELECTION:
                    return TemplateVariableTypeType.SINGLE_SELECTION;
                case TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableTypeType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SPEED_SOURCE:
                    return TemplateVariableTypeType.SPEED_SOURCE;
                case TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableTypeType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableTypeType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableTypeType.STANDARDIZED_SIDEBAND_FREQUENCY;
                // The process-signal-monitor settings sit between the standardized frequencies and
                // STRING rather than in alphabetical order. Position in this switch has no effect,
                // because each case is an exact match.
                case TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableTypeType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableTypeType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.STRING:
                    return TemplateVariableTypeType.STRING;
                case TemplateVariableType.TEMPERATURE_SOURCE:
                    return TemplateVariableTypeType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TRIGGER_VALIDATOR:
                    return TemplateVariableTypeType.TRIGGER_VALIDATOR;
                case TemplateVariableType.UNIT:
                    return TemplateVariableTypeType.UNIT;
                case TemplateVariableType.VIBRATION_SOURCE:
                    return TemplateVariableTypeType.VIBRATION_SOURCE;
                case TemplateVariableType.VIBRATION_TYPE:
                    return TemplateVariableTypeType.VIBRATION_TYPE;
                case TemplateVariableType.TIME_RANGE:
                    return TemplateVariableTypeType.TIME_RANGE;
                // The members from TIME_RANGE down to DIGITAL_SPEED_SOURCE are not in alphabetical
                // order. They must have matching members of the same name in the service contract,
                // or this file does not compile.
                case TemplateVariableType.LDD_SETTINGS:
                    return TemplateVariableTypeType.LDD_SETTINGS;
                case TemplateVariableType.RFC_SETTINGS:
                    return TemplateVariableTypeType.RFC_SETTINGS;
                case TemplateVariableType.OIL_SETTINGS:
                    return TemplateVariableTypeType.OIL_SETTINGS;
                case TemplateVariableType.TEXT_AREA:
                    return TemplateVariableTypeType.TEXT_AREA;
                case TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableTypeType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableTypeType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.ORDER_ANALYSIS:
                    return TemplateVariableTypeType.ORDER_ANALYSIS;
                case TemplateVariableType.TSA_MAX_MIN_ORDERS:
                    return TemplateVariableTypeType.TSA_MAX_MIN_ORDERS;
                case TemplateVariableType.DIGITAL_SPEED_SOURCE:
                    return TemplateVariableTypeType.DIGITAL_SPEED_SOURCE;
                // Reached by any value with no case above, including an undefined integer cast to
                // the enum. That input throws instead of returning a default.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }            
        }
        /// <summary>
        /// Converts a service value into the internal type. It covers the same set of names as
        /// BusinessToService, so a value that survives the round trip comes back unchanged.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, TemplateVariableTypeType value)
        {
            // A service contract that gains a member this switch lacks will throw here when the
            // service returns that value. It will not be mapped to a nearby type.
            switch (value)
            {
                case TemplateVariableTypeType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableTypeType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableTypeType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.ALARM_VALUE_SETTINGS;
                case TemplateVariableTypeType.BANDPASS_FILTER:
                    return TemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableTypeType.BEARING:
                    return TemplateVariableType.BEARING;
                case TemplateVariableTypeType.BELT_LENGTH:
                    return TemplateVariableType.BELT_LENGTH;
                case TemplateVariableTypeType.BOOLEAN:
                    return TemplateVariableType.BOOLEAN;
                case TemplateVariableTypeType.COMPRESSOR_FOOT:
                    return TemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableTypeType.FIXED_FREQUENCY:
                    return TemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableTypeType.FLOAT:
                    return TemplateVariableType.FLOAT;
                case TemplateVariableTypeType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableTypeType.HIGHPASS_FILTER:
                    return TemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableTypeType.INTEGER:
                    return TemplateVariableType.INTEGER;                
                case TemplateVariableTypeType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableTypeType.LOWPASS_FILTER:
                    return TemplateVariableType.LOWPASS_FILTER;
                case TemplateVariableTypeType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MULTIPLE_SELECTION;              
                case TemplateVariableTypeType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableTypeType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableTypeType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableTypeType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableTypeType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OUTPUT_CHANNEL;                
                case TemplateVariableTypeType.PULLEY_DIAMETER:
                    return TemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableTypeType.SAVE_SETTINGS:
                    return TemplateVariableType.SAVE_SETTINGS;
                case TemplateVariableTypeType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableTypeType.SIGNAL_TYPE:
                    return TemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableTypeType.SINGLE_SELECTION:
                    return TemplateVariableType.SINGLE_SELECTION;
                case TemplateVariableTypeType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SINGLE_SELECTION_RADIO;                
                case TemplateVariableTypeType.SPEED_SOURCE:
                    return TemplateVariableType.SPEED_SOURCE;                
                case TemplateVariableTypeType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableTypeType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableTypeType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case TemplateVariableTypeType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableTypeType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableTypeType.STRING:
                    return TemplateVariableType.STRING;                
                case TemplateVariableTypeType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableTypeType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableTypeType.UNIT:
                    return TemplateVariableType.UNIT;                
                case TemplateVariableTypeType.VIBRATION_SOURCE:
                    return TemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableTypeType.VIBRATION_TYPE:
                    return TemplateVariableType.VIBRATION_TYPE;
                case TemplateVariableTypeType.TIME_RANGE:
                    return TemplateVariableType.TIME_RANGE;
                case TemplateVariableTypeType.LDD_SETTINGS:
                    return TemplateVariableType.LDD_SETTINGS;
                case TemplateVariableTypeType.RFC_SETTINGS:
                    return TemplateVariableType.RFC_SETTINGS;
                case TemplateVariableTypeType.OIL_SETTINGS:
                    return TemplateVariableType.OIL_SETTINGS;
                case TemplateVariableTypeType.TEXT_AREA:
                    return TemplateVariableType.TEXT_AREA;
                case TemplateVariableTypeType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableTypeType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableTypeType.ORDER_ANALYSIS:
                    return TemplateVariableType.ORDER_ANALYSIS;
                case TemplateVariableTypeType.TSA_MAX_MIN_ORDERS:
                    return TemplateVariableType.TSA_MAX_MIN_ORDERS;
                case TemplateVariableTypeType.DIGITAL_SPEED_SOURCE:
                    return TemplateVariableType.DIGITAL_SPEED_SOURCE;
                // Unmapped service values raise the same exception and message as unmapped
                // internal values.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }            
        }
    }
}
