/*
 * Converts template variable types between the business enum and the SmartCheckV20250623 service
 * enum, in both directions. The class plugs into the EntityMapperTranslator base by overriding its
 * two conversion hooks. Each hook is a switch that pairs members by hand, one case per member. The
 * two switches hold the same 49 pairs in reverse, so a value sent one way and back returns
 * unchanged. Any value outside those pairs throws a CommunicationTranslatorException carrying one
 * shared message, and nothing else is kept between calls.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using TemplateVariableTypeType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.TemplateVariableType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    /// <summary>
    /// The first type argument is the business side and the second is the service side, matching
    /// the overrides below: BusinessToService takes the plain TemplateVariableType and returns the
    /// aliased one, and ServiceToBusiness does the reverse.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, TemplateVariableTypeType>
    {
        /// <summary>
        /// Both default branches share this message, so an unmapped value raises the same text
        /// whichever direction failed, and the text does not name the value.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Maps a business value to its service counterpart by explicit case; for example,
        /// TemplateVariableType.TimeRange returns TIME_RANGE. Because the pairing is written by
        /// hand, a member added to the business enum needs a case here and a mirror case in
        /// ServiceToBusiness. Otherwise it reaches the default throw at runtime, since the compiler
        /// does not flag a missing enum case.
        /// </summary>
        protected override TemplateVariableTypeType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // Each case returns at once, so there is no fall-through between entries, and their
            // order does not change the result.
            switch (value)
            {
                case TemplateVariableType.AdditionalChannel:
                    return TemplateVariableTypeType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.AlarmMapSettings:
                    return TemplateVariableTypeType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.AlarmValueSettings:
                    return TemplateVariableTypeType.ALARM_VALUE_SETTINGS;
                // Names need not match letter for letter: BandPassFilter pairs with
                // BANDPASS_FILTER, and HighPassFilter and LowPassFilter below follow the same
                // pattern. A mapping therefore cannot be derived by converting one name into the
                // other's casing.
                case TemplateVariableType.BandPassFilter:
                    return TemplateVariableTypeType.BANDPASS_FILTER;
                case TemplateVariableType.Bearing:
                    return TemplateVariableTypeType.BEARING;
                case TemplateVariableType.BeltLength:
                    return TemplateVariableTypeType.BELT_LENGTH;
                // Boolean, Float, Integer and String are mapped the same way as the
                // domain-specific members, each as a single one-to-one pair.
                case TemplateVariableType.Boolean:
                    return TemplateVariableTypeType.BOOLEAN;
                case TemplateVariableType.CompressorFoot:
                    return TemplateVariableTypeType.COMPRESSOR_FOOT;
                case TemplateVariableType.FixedFrequency:
                    return TemplateVariableTypeType.FIXED_FREQUENCY;
                case TemplateVariableType.Float:
                    return TemplateVariableTypeType.FLOAT;
                case TemplateVariableType.FrequencyWindow:
                    return TemplateVariableTypeType.FREQUENCY_WINDOW;
                case TemplateVariableType.HighPassFilter:
                    return TemplateVariableTypeType.HIGHPASS_FILTER;
                case TemplateVariableType.Integer:
                    return TemplateVariableTypeType.INTEGER;
                case TemplateVariableType.LogicalInputChannel:
                    return TemplateVariableTypeType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LowPassFilter:
                    return TemplateVariableTypeType.LOWPASS_FILTER;
                case TemplateVariableType.MultipleSelection:
                    return TemplateVariableTypeType.MULTIPLE_SELECTION;
                case TemplateVariableType.NumberOfCouplingBolts:
                    return TemplateVariableTypeType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NumberOfFanBlades:
                    return TemplateVariableTypeType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NumberOfPumpBlades:
                    return TemplateVariableTypeType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NumberOfTeeth:
                    return TemplateVariableTypeType.NUMBER_OF_TEETH;
                case TemplateVariableType.OutputChannel:
                    return TemplateVariableTypeType.OUTPUT_CHANNEL;
                case TemplateVariableType.PulleyDiameter:
                    return TemplateVariableTypeType.PULLEY_DIAMETER;
                case TemplateVariableType.SaveSettings:
                    return TemplateVariableTypeType.SAVE_SETTINGS;
                case TemplateVariableType.SheeveDiameter:
                    return TemplateVariableTypeType.SHEEVE_DIAMETER;
                case TemplateVariableType.SignalType:
                    return TemplateVariableTypeType.SIGNAL_TYPE;
                case TemplateVariableType.SingleSelection:
                    return TemplateVariableTypeType.SINGLE_SELECTION;
                // SingleSelection and SingleSelectionRadio are separate members on both sides and
                // map to separate service values; neither one folds into the other.
                case TemplateVariableType.SingleSelectionRadio:
                    return TemplateVariableTypeType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SpeedSource:
                    return TemplateVariableTypeType.SPEED_SOURCE;
                // The business names spell Standarized while the service names spell STANDARDIZED,
                // so these three pairs must stay written out as they are when either enum is
                // edited.
                case TemplateVariableType.StandarizedFixedFrequency:
                    return TemplateVariableTypeType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.StandarizedHarmonicFrequency:
                    return TemplateVariableTypeType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.StandarizedSidebandFrequency:
                    return TemplateVariableTypeType.STANDARDIZED_SIDEBAND_FREQUENCY;
                // ProcessSignalMonitorChacValueSettings pairs with
                // PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS despite the different spelling, and
                // ServiceToBusiness holds the same pair in reverse.
                case TemplateVariableType.ProcessSignalMonitorChacValueSettings:
                    return TemplateVariableTypeType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.ProcessSignalMonitorAlarmSettings:
                    return TemplateVariableTypeType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.String:
                    return TemplateVariableTypeType.STRING;
                case TemplateVariableType.TemperatureSource:
                    return TemplateVariableTypeType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TriggerValidator:
                    return TemplateVariableTypeType.TRIGGER_VALIDATOR;
                case TemplateVariableType.Unit:
                    return TemplateVariableTypeType.UNIT;
                case TemplateVariableType.VibrationSource:
                    return TemplateVariableTypeType.VIBRATION_SOURCE;
                case TemplateVariableType.VibrationType:
                    return TemplateVariableTypeType.VIBRATION_TYPE;
                case TemplateVariableType.TimeRange:
                    return TemplateVariableTypeType.TIME_RANGE;
                case TemplateVariableType.LddSettings:
                    return TemplateVariableTypeType.LDD_SETTINGS;
                case TemplateVariableType.RfcSettings:
                    return TemplateVariableTypeType.RFC_SETTINGS;
                case TemplateVariableType.OilSettings:
                    return TemplateVariableTypeType.OIL_SETTINGS;
                case TemplateVariableType.TextArea:
                    return TemplateVariableTypeType.TEXT_AREA;
                case TemplateVariableType.ChannelMonitorCharacValueSettings:
                    return TemplateVariableTypeType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.ChannelMonitorAlarmSettings:
                    return TemplateVariableTypeType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.OrderAnalysis:
                    return TemplateVariableTypeType.ORDER_ANALYSIS;
                case TemplateVariableType.TSAMaxMinOrders:
                    return TemplateVariableTypeType.TSA_MAX_MIN_ORDERS;
                case TemplateVariableType.DigitalSpeedSource:
                    return TemplateVariableTypeType.DIGITAL_SPEED_SOURCE;
                // Reached by a business value with no case above, such as a member added to the
                // enum but not mapped, or an integer cast to the enum that names no member.
                // Translation then fails with an exception instead of returning some default
                // service value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }            
        }
        /// <summary>
        /// Inverse of BusinessToService: each service value maps back to the business value that
        /// BusinessToService sends to it. For example, TIME_RANGE yields TimeRange, so a round trip
        /// through both methods returns the starting value for every mapped member.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, TemplateVariableTypeType value)
        {
            // This switch follows the same case order as the forward one, so a new pair can be
            // added at matching spots in both and the two lists checked side by side.
            switch (value)
            {
                case TemplateVariableTypeType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.AdditionalChannel;
                case TemplateVariableTypeType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.AlarmMapSettings;
                case TemplateVariableTypeType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.AlarmValueSettings;
                case TemplateVariableTypeType.BANDPASS_FILTER:
                    return TemplateVariableType.BandPassFilter;
                case TemplateVariableTypeType.BEARING:
                    return TemplateVariableType.Bearing;
                case TemplateVariableTypeType.BELT_LENGTH:
                    return TemplateVariableType.BeltLength;
                case TemplateVariableTypeType.BOOLEAN:
                    return TemplateVariableType.Boolean;
                case TemplateVariableTypeType.COMPRESSOR_FOOT:
                    return TemplateVariableType.CompressorFoot;
                case TemplateVariableTypeType.FIXED_FREQUENCY:
                    return TemplateVariableType.FixedFrequency;
                case TemplateVariableTypeType.FLOAT:
                    return TemplateVariableType.Float;
                case TemplateVariableTypeType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FrequencyWindow;
                case TemplateVariableTypeType.HIGHPASS_FILTER:
                    return TemplateVariableType.HighPassFilter;
                case TemplateVariableTypeType.INTEGER:
                    return TemplateVariableType.Integer;                
                case TemplateVariableTypeType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LogicalInputChannel;
                case TemplateVariableTypeType.LOWPASS_FILTER:
                    return TemplateVariableType.LowPassFilter;
                case TemplateVariableTypeType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MultipleSelection;              
                case TemplateVariableTypeType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NumberOfCouplingBolts;
                case TemplateVariableTypeType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NumberOfFanBlades;
                case TemplateVariableTypeType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NumberOfPumpBlades;
                case TemplateVariableTypeType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NumberOfTeeth;
                case TemplateVariableTypeType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OutputChannel;                
                case TemplateVariableTypeType.PULLEY_DIAMETER:
                    return TemplateVariableType.PulleyDiameter;
                case TemplateVariableTypeType.SAVE_SETTINGS:
                    return TemplateVariableType.SaveSettings;
                case TemplateVariableTypeType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SheeveDiameter;
                case TemplateVariableTypeType.SIGNAL_TYPE:
                    return TemplateVariableType.SignalType;
                case TemplateVariableTypeType.SINGLE_SELECTION:
                    return TemplateVariableType.SingleSelection;
                case TemplateVariableTypeType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SingleSelectionRadio;                
                case TemplateVariableTypeType.SPEED_SOURCE:
                    return TemplateVariableType.SpeedSource;                
                case TemplateVariableTypeType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.StandarizedFixedFrequency;
                case TemplateVariableTypeType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.StandarizedHarmonicFrequency;
                case TemplateVariableTypeType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.StandarizedSidebandFrequency;
                case TemplateVariableTypeType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.ProcessSignalMonitorChacValueSettings;
                case TemplateVariableTypeType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.ProcessSignalMonitorAlarmSettings;
                // String here is the enum member TemplateVariableType.String, not System.String;
                // qualifying it with the enum type keeps the two apart.
                case TemplateVariableTypeType.STRING:
                    return TemplateVariableType.String;                
                case TemplateVariableTypeType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TemperatureSource;
                case TemplateVariableTypeType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TriggerValidator;
                case TemplateVariableTypeType.UNIT:
                    return TemplateVariableType.Unit;                
                case TemplateVariableTypeType.VIBRATION_SOURCE:
                    return TemplateVariableType.VibrationSource;
                case TemplateVariableTypeType.VIBRATION_TYPE:
                    return TemplateVariableType.VibrationType;
                case TemplateVariableTypeType.TIME_RANGE:
                    return TemplateVariableType.TimeRange;
                case TemplateVariableTypeType.LDD_SETTINGS:
                    return TemplateVariableType.LddSettings;
                case TemplateVariableTypeType.RFC_SETTINGS:
                    return TemplateVariableType.RfcSettings;
                case TemplateVariableTypeType.OIL_SETTINGS:
                    return TemplateVariableType.OilSettings;
                case TemplateVariableTypeType.TEXT_AREA:
                    return TemplateVariableType.TextArea;
                case TemplateVariableTypeType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.ChannelMonitorCharacValueSettings;
                case TemplateVariableTypeType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.ChannelMonitorAlarmSettings;
                case TemplateVariableTypeType.ORDER_ANALYSIS:
                    return TemplateVariableType.OrderAnalysis;
                case TemplateVariableTypeType.TSA_MAX_MIN_ORDERS:
                    return TemplateVariableType.TSAMaxMinOrders;
                case TemplateVariableTypeType.DIGITAL_SPEED_SOURCE:
                    return TemplateVariableType.DigitalSpeedSource;
                // Reached by a service value with no case above, such as a member the service enum
                // gains without a matching business member. It throws the same NotDefined message
                // as the forward direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }            
        }
    }
}
