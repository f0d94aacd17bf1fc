/*
 * Converts template variable types between the business enumeration and the SmartCheckV20210506
 * service enumeration, in both directions. Each direction is a single switch that pairs 45
 * business members with 45 service members one to one. The two switches list the same pairs, so a
 * value translated out and then back returns the value it started from. A value with no case, in
 * either direction, ends in a CommunicationTranslatorException carrying the NotDefined message.
 * Apart from that constant the class adds no state, so the two methods can be called in any order.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// The first type argument is the business enum and the second the service enum, as the return
    /// types of the two overrides show. The service enum has the same simple name,
    /// TemplateVariableType, so every reference to it is qualified with SmartCheckV20210506 to keep
    /// the two types apart.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, SmartCheckV20210506.TemplateVariableType>
    {
        /// <summary>
        /// Both directions throw with this one message, so the exception text alone does not tell
        /// whether the value that failed was a business value or a service value.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Finds the service member that pairs with the given business member. Each case returns at
        /// once, so nothing falls through to the cases after it.
        /// </summary>
        protected override SmartCheckV20210506.TemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // A switch on an enum compares the underlying value, so the order of the cases has no
            // effect on the result; AlarmValueSettings yields ALARM_VALUE_SETTINGS wherever its
            // case sits. When a member is added to either enum, it needs a case here and a
            // mirrored case in ServiceToBusiness. The compiler rejects a repeated case label, but
            // it does not catch two business values that return the same service value, and then
            // ServiceToBusiness could give back only one of them.
            switch (value)
            {
                case TemplateVariableType.AdditionalChannel:
                    return SmartCheckV20210506.TemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.AlarmMapSettings:
                    return SmartCheckV20210506.TemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.AlarmValueSettings:
                    return SmartCheckV20210506.TemplateVariableType.ALARM_VALUE_SETTINGS;
                // The service names are not a mechanical upper-snake version of the business
                // names. Putting an underscore before each capital of BandPassFilter would give
                // BAND_PASS_FILTER, but the service member is BANDPASS_FILTER. HighPassFilter and
                // LowPassFilter are joined the same way below, so every pair is written out
                // explicitly.
                case TemplateVariableType.BandPassFilter:
                    return SmartCheckV20210506.TemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableType.Bearing:
                    return SmartCheckV20210506.TemplateVariableType.BEARING;
                case TemplateVariableType.BeltLength:
                    return SmartCheckV20210506.TemplateVariableType.BELT_LENGTH;
                case TemplateVariableType.Boolean:
                    return SmartCheckV20210506.TemplateVariableType.BOOLEAN;
                case TemplateVariableType.CompressorFoot:
                    return SmartCheckV20210506.TemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableType.FixedFrequency:
                    return SmartCheckV20210506.TemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableType.Float:
                    return SmartCheckV20210506.TemplateVariableType.FLOAT;
                case TemplateVariableType.FrequencyWindow:
                    return SmartCheckV20210506.TemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableType.HighPassFilter:
                    return SmartCheckV20210506.TemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableType.Integer:
                    return SmartCheckV20210506.TemplateVariableType.INTEGER;
                case TemplateVariableType.LogicalInputChannel:
                    return SmartCheckV20210506.TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LowPassFilter:
                    return SmartCheckV20210506.TemplateVariableType.LOWPASS_FILTER;
                case TemplateVariableType.MultipleSelection:
                    return SmartCheckV20210506.TemplateVariableType.MULTIPLE_SELECTION;
                case TemplateVariableType.NumberOfCouplingBolts:
                    return SmartCheckV20210506.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NumberOfFanBlades:
                    return SmartCheckV20210506.TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NumberOfPumpBlades:
                    return SmartCheckV20210506.TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NumberOfTeeth:
                    return SmartCheckV20210506.TemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableType.OutputChannel:
                    return SmartCheckV20210506.TemplateVariableType.OUTPUT_CHANNEL;
                case TemplateVariableType.PulleyDiameter:
                    return SmartCheckV20210506.TemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableType.SaveSettings:
                    return SmartCheckV20210506.TemplateVariableType.SAVE_SETTINGS;
                // SheeveDiameter and SHEEVE_DIAMETER share the same spelling, so this pair lines
                // up by name.
                case TemplateVariableType.SheeveDiameter:
                    return SmartCheckV20210506.TemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableType.SignalType:
                    return SmartCheckV20210506.TemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableType.SingleSelection:
                    return SmartCheckV20210506.TemplateVariableType.SINGLE_SELECTION;
                case TemplateVariableType.SingleSelectionRadio:
                    return SmartCheckV20210506.TemplateVariableType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SpeedSource:
                    return SmartCheckV20210506.TemplateVariableType.SPEED_SOURCE;
                // The three business members spelled Standarized pair with service members spelled
                // STANDARDIZED. A text search for one spelling will not find both sides of these
                // pairs.
                case TemplateVariableType.StandarizedFixedFrequency:
                    return SmartCheckV20210506.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.StandarizedHarmonicFrequency:
                    return SmartCheckV20210506.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.StandarizedSidebandFrequency:
                    return SmartCheckV20210506.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case TemplateVariableType.String:
                    return SmartCheckV20210506.TemplateVariableType.STRING;
                case TemplateVariableType.TemperatureSource:
                    return SmartCheckV20210506.TemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TriggerValidator:
                    return SmartCheckV20210506.TemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableType.Unit:
                    return SmartCheckV20210506.TemplateVariableType.UNIT;
                case TemplateVariableType.VibrationSource:
                    return SmartCheckV20210506.TemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableType.VibrationType:
                    return SmartCheckV20210506.TemplateVariableType.VIBRATION_TYPE;
                case TemplateVariableType.TimeRange:
                    return SmartCheckV20210506.TemplateVariableType.TIME_RANGE;
				case TemplateVariableType.LddSettings:
					return SmartCheckV20210506.TemplateVariableType.LDD_SETTINGS;
                case TemplateVariableType.RfcSettings:
                    return SmartCheckV20210506.TemplateVariableType.RFC_SETTINGS;
                case TemplateVariableType.OilSettings:
                    return SmartCheckV20210506.TemplateVariableType.OIL_SETTINGS;
                case TemplateVariableType.TextArea:
                    return SmartCheckV20210506.TemplateVariableType.TEXT_AREA;
                case TemplateVariableType.ChannelMonitorCharacValueSettings:
                    return SmartCheckV20210506.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.ChannelMonitorAlarmSettings:
                    return SmartCheckV20210506.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.OrderAnalysis:
                    return SmartCheckV20210506.TemplateVariableType.ORDER_ANALYSIS;
                // This is reached by any business value that no case above matches. That includes
                // a member added to the business enum without a case here, and an integer cast to
                // the enum that names no member, such as (TemplateVariableType)999 when no member
                // has that value. The method throws instead of falling back to some member, so no
                // service value is substituted without notice.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// This is the reverse of BusinessToService: each case here mirrors one case there. For
        /// every listed pair the two methods undo each other; BEARING gives Bearing, and Bearing
        /// gives BEARING.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.TemplateVariableType value)
        {
            // Any member the service enum defines without a case here, and any undefined number
            // cast to that enum, cannot become a business value and reaches the default branch.
            switch (value)
            {
                case SmartCheckV20210506.TemplateVariableType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.AdditionalChannel;
                case SmartCheckV20210506.TemplateVariableType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.AlarmMapSettings;
                case SmartCheckV20210506.TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.AlarmValueSettings;
                case SmartCheckV20210506.TemplateVariableType.BANDPASS_FILTER:
                    return TemplateVariableType.BandPassFilter;
                case SmartCheckV20210506.TemplateVariableType.BEARING:
                    return TemplateVariableType.Bearing;
                case SmartCheckV20210506.TemplateVariableType.BELT_LENGTH:
                    return TemplateVariableType.BeltLength;
                case SmartCheckV20210506.TemplateVariableType.BOOLEAN:
                    return TemplateVariableType.Boolean;
                case SmartCheckV20210506.TemplateVariableType.COMPRESSOR_FOOT:
                    return TemplateVariableType.CompressorFoot;
                case SmartCheckV20210506.TemplateVariableType.FIXED_FREQUENCY:
                    return TemplateVariableType.FixedFrequency;
                case SmartCheckV20210506.TemplateVariableType.FLOAT:
                    return TemplateVariableType.Float;
                case SmartCheckV20210506.TemplateVariableType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FrequencyWindow;
                case SmartCheckV20210506.TemplateVariableType.HIGHPASS_FILTER:
                    return TemplateVariableType.HighPassFilter;
                case SmartCheckV20210506.TemplateVariableType.INTEGER:
                    return TemplateVariableType.Integer;
                case SmartCheckV20210506.TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LogicalInputChannel;
                case SmartCheckV20210506.TemplateVariableType.LOWPASS_FILTER:
                    return TemplateVariableType.LowPassFilter;
                case SmartCheckV20210506.TemplateVariableType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MultipleSelection;
                case SmartCheckV20210506.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NumberOfCouplingBolts;
                case SmartCheckV20210506.TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NumberOfFanBlades;
                case SmartCheckV20210506.TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NumberOfPumpBlades;
                case SmartCheckV20210506.TemplateVariableType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NumberOfTeeth;
                case SmartCheckV20210506.TemplateVariableType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OutputChannel;
                case SmartCheckV20210506.TemplateVariableType.PULLEY_DIAMETER:
                    return TemplateVariableType.PulleyDiameter;
                case SmartCheckV20210506.TemplateVariableType.SAVE_SETTINGS:
                    return TemplateVariableType.SaveSettings;
                case SmartCheckV20210506.TemplateVariableType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SheeveDiameter;
                case SmartCheckV20210506.TemplateVariableType.SIGNAL_TYPE:
                    return TemplateVariableType.SignalType;
                case SmartCheckV20210506.TemplateVariableType.SINGLE_SELECTION:
                    return TemplateVariableType.SingleSelection;
                case SmartCheckV20210506.TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SingleSelectionRadio;
                case SmartCheckV20210506.TemplateVariableType.SPEED_SOURCE:
                    return TemplateVariableType.SpeedSource;
                // The three STANDARDIZED service members come back as the business members spelled
                // Standarized.
                case SmartCheckV20210506.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.StandarizedFixedFrequency;
                case SmartCheckV20210506.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.StandarizedHarmonicFrequency;
                case SmartCheckV20210506.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.StandarizedSidebandFrequency;
                case SmartCheckV20210506.TemplateVariableType.STRING:
                    return TemplateVariableType.String;
                case SmartCheckV20210506.TemplateVariableType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TemperatureSource;
                case SmartCheckV20210506.TemplateVariableType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TriggerValidator;
                case SmartCheckV20210506.TemplateVariableType.UNIT:
                    return TemplateVariableType.Unit;
                case SmartCheckV20210506.TemplateVariableType.VIBRATION_SOURCE:
                    return TemplateVariableType.VibrationSource;
                case SmartCheckV20210506.TemplateVariableType.VIBRATION_TYPE:
                    return TemplateVariableType.VibrationType;
                case SmartCheckV20210506.TemplateVariableType.TIME_RANGE:
                    return TemplateVariableType.TimeRange;
				case SmartCheckV20210506.TemplateVariableType.LDD_SETTINGS:
					return TemplateVariableType.LddSettings;
                case SmartCheckV20210506.TemplateVariableType.RFC_SETTINGS:
                    return TemplateVariableType.RfcSettings;
                case SmartCheckV20210506.TemplateVariableType.OIL_SETTINGS:
                    return TemplateVariableType.OilSettings;
                case SmartCheckV20210506.TemplateVariableType.TEXT_AREA:
                    return TemplateVariableType.TextArea;
                case SmartCheckV20210506.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.ChannelMonitorCharacValueSettings;
                case SmartCheckV20210506.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.ChannelMonitorAlarmSettings;
                case SmartCheckV20210506.TemplateVariableType.ORDER_ANALYSIS:
                    return TemplateVariableType.OrderAnalysis;
                // An unmatched service value stops the translation here with the shared NotDefined
                // message, instead of producing a business value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
