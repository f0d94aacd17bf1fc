using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using TemplateVariableType = ElsaFen.LibInternal.Basics.Enumerations.TemplateVariableType;
using GeneratedTemplateVariableType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TemplateVariableType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Maps template variable kinds one to one by name between the business enumeration and the
    /// generated service enumeration of the same simple name, which is why both are aliased in the
    /// usings.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, GeneratedTemplateVariableType>
    {
        /// <summary>
        /// Shared by both directions, so the error text does not say which side held the unmatched
        /// value.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Every business member needs its own case here; a member added to the business
        /// enumeration without a case falls to the default and throws instead of being sent.
        /// </summary>
        protected override GeneratedTemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // Cases are matched by enum member, not by numeric value, so the two enumerations may
            // number their members differently without breaking the mapping.
            switch (value)
            {
                case TemplateVariableType.ADDITIONAL_CHANNEL:
                    return GeneratedTemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.ALARM_MAP_SETTINGS:
                    return GeneratedTemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return GeneratedTemplateVariableType.ALARM_VALUE_SETTINGS;
                case TemplateVariableType.BANDPASS_FILTER:
                    return GeneratedTemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableType.BEARING:
                    return GeneratedTemplateVariableType.BEARING;
                case TemplateVariableType.BELT_LENGTH:
                    return GeneratedTemplateVariableType.BELT_LENGTH;
                case TemplateVariableType.BOOLEAN:
                    return GeneratedTemplateVariableType.BOOLEAN;
                case TemplateVariableType.COMPRESSOR_FOOT:
                    return GeneratedTemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableType.FIXED_FREQUENCY:
                    return GeneratedTemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableType.FLOAT:
                    return GeneratedTemplateVariableType.FLOAT;
                case TemplateVariableType.FREQUENCY_WINDOW:
                    return GeneratedTemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableType.HIGHPASS_FILTER:
                    return GeneratedTemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableType.INTEGER:
                    return GeneratedTemplateVariableType.INTEGER;
                case TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return GeneratedTemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LOWPASS_FILTER:
                    return GeneratedTemplateVariableType.LOWPASS_FILTER;
                case TemplateVariableType.MULTIPLE_SELECTION:
                    return GeneratedTemplateVariableType.MULTIPLE_SELECTION;
                case TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return GeneratedTemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return GeneratedTemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return GeneratedTemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NUMBER_OF_TEETH:
                    return GeneratedTemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableType.OUTPUT_CHANNEL:
                    return GeneratedTemplateVariableType.OUTPUT_CHANNEL;
                case TemplateVariableType.PULLEY_DIAMETER:
                    return GeneratedTemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableType.SAVE_SETTINGS:
                    return GeneratedTemplateVariableType.SAVE_SETTINGS;
                case TemplateVariableType.SHEEVE_DIAMETER:
                    return GeneratedTemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableType.SIGNAL_TYPE:
                    return GeneratedTemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableType.SINGLE_SELECTION:
                    return GeneratedTemplateVariableType.SINGLE_SELECTION;
                case TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return GeneratedTemplateVariableType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SPEED_SOURCE:
                    return GeneratedTemplateVariableType.SPEED_SOURCE;
                case TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return GeneratedTemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return GeneratedTemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return GeneratedTemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case TemplateVariableType.STRING:
                    return GeneratedTemplateVariableType.STRING;
                case TemplateVariableType.TEMPERATURE_SOURCE:
                    return GeneratedTemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TRIGGER_VALIDATOR:
                    return GeneratedTemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableType.UNIT:
                    return GeneratedTemplateVariableType.UNIT;
                case TemplateVariableType.VIBRATION_SOURCE:
                    return GeneratedTemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableType.VIBRATION_TYPE:
                    return GeneratedTemplateVariableType.VIBRATION_TYPE;
                case TemplateVariableType.TIME_RANGE:
                    return GeneratedTemplateVariableType.TIME_RANGE;
                case TemplateVariableType.LDD_SETTINGS:
                    return GeneratedTemplateVariableType.LDD_SETTINGS;
                case TemplateVariableType.RFC_SETTINGS:
                    return GeneratedTemplateVariableType.RFC_SETTINGS;
                case TemplateVariableType.OIL_SETTINGS:
                    return GeneratedTemplateVariableType.OIL_SETTINGS;
                case TemplateVariableType.TEXT_AREA:
                    return GeneratedTemplateVariableType.TEXT_AREA;
                case TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return GeneratedTemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return GeneratedTemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                // Reached for any business value with no case, including a number cast into the
                // enum that names no member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService; a value the device service adds to its generated
        /// enumeration must get a case here too, or reading it throws.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, GeneratedTemplateVariableType value)
        {
            // Keep this list in step with the one above so that a value translated out and back
            // returns unchanged.
            switch (value)
            {
                case GeneratedTemplateVariableType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.ADDITIONAL_CHANNEL;
                case GeneratedTemplateVariableType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.ALARM_MAP_SETTINGS;
                case GeneratedTemplateVariableType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.ALARM_VALUE_SETTINGS;
                case GeneratedTemplateVariableType.BANDPASS_FILTER:
                    return TemplateVariableType.BANDPASS_FILTER;
                case GeneratedTemplateVariableType.BEARING:
                    return TemplateVariableType.BEARING;
                case GeneratedTemplateVariableType.BELT_LENGTH:
                    return TemplateVariableType.BELT_LENGTH;
                case GeneratedTemplateVariableType.BOOLEAN:
                    return TemplateVariableType.BOOLEAN;
                case GeneratedTemplateVariableType.COMPRESSOR_FOOT:
                    return TemplateVariableType.COMPRESSOR_FOOT;
                case GeneratedTemplateVariableType.FIXED_FREQUENCY:
                    return TemplateVariableType.FIXED_FREQUENCY;
                case GeneratedTemplateVariableType.FLOAT:
                    return TemplateVariableType.FLOAT;
                case GeneratedTemplateVariableType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FREQUENCY_WINDOW;
                case GeneratedTemplateVariableType.HIGHPASS_FILTER:
                    return TemplateVariableType.HIGHPASS_FILTER;
                case GeneratedTemplateVariableType.INTEGER:
                    return TemplateVariableType.INTEGER;
                case GeneratedTemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case GeneratedTemplateVariableType.LOWPASS_FILTER:
                    return TemplateVariableType.LOWPASS_FILTER;
                case GeneratedTemplateVariableType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MULTIPLE_SELECTION;
                case GeneratedTemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case GeneratedTemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case GeneratedTemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case GeneratedTemplateVariableType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NUMBER_OF_TEETH;
                case GeneratedTemplateVariableType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OUTPUT_CHANNEL;
                case GeneratedTemplateVariableType.PULLEY_DIAMETER:
                    return TemplateVariableType.PULLEY_DIAMETER;
                case GeneratedTemplateVariableType.SAVE_SETTINGS:
                    return TemplateVariableType.SAVE_SETTINGS;
                case GeneratedTemplateVariableType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SHEEVE_DIAMETER;
                case GeneratedTemplateVariableType.SIGNAL_TYPE:
                    return TemplateVariableType.SIGNAL_TYPE;
                case GeneratedTemplateVariableType.SINGLE_SELECTION:
                    return TemplateVariableType.SINGLE_SELECTION;
                case GeneratedTemplateVariableType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SINGLE_SELECTION_RADIO;
                case GeneratedTemplateVariableType.SPEED_SOURCE:
                    return TemplateVariableType.SPEED_SOURCE;
                case GeneratedTemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case GeneratedTemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case GeneratedTemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case GeneratedTemplateVariableType.STRING:
                    return TemplateVariableType.STRING;
                case GeneratedTemplateVariableType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TEMPERATURE_SOURCE;
                case GeneratedTemplateVariableType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TRIGGER_VALIDATOR;
                case GeneratedTemplateVariableType.UNIT:
                    return TemplateVariableType.UNIT;
                case GeneratedTemplateVariableType.VIBRATION_SOURCE:
                    return TemplateVariableType.VIBRATION_SOURCE;
                case GeneratedTemplateVariableType.VIBRATION_TYPE:
                    return TemplateVariableType.VIBRATION_TYPE;
                case GeneratedTemplateVariableType.TIME_RANGE:
                    return TemplateVariableType.TIME_RANGE;
                case GeneratedTemplateVariableType.LDD_SETTINGS:
                    return TemplateVariableType.LDD_SETTINGS;
                case GeneratedTemplateVariableType.RFC_SETTINGS:
                    return TemplateVariableType.RFC_SETTINGS;
                case GeneratedTemplateVariableType.OIL_SETTINGS:
                    return TemplateVariableType.OIL_SETTINGS;
                case GeneratedTemplateVariableType.TEXT_AREA:
                    return TemplateVariableType.TEXT_AREA;
                case GeneratedTemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case GeneratedTemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                // Reached when the generated client holds a value with no business counterpart,
                // such as a member that exists only on the service side.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
