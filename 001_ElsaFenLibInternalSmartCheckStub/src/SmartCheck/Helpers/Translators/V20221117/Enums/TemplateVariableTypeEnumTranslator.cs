/*
 * Converts template variable types between the business enumeration and the SmartCheck service
 * enumeration, in both directions. BusinessToService and ServiceToBusiness override
 * EntityMapperTranslator. Each is a single switch with one explicit case per member, 47 in each
 * direction, so the mapping never depends on the numeric values or the exact spelling of either
 * enum. Any value without a case makes either method throw CommunicationTranslatorException with
 * the shared NotDefined message. The two switches mirror each other, so a value that converts one
 * way converts back to itself.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using S = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// The generic arguments fix which side is which: the first type, TemplateVariableType, is the
    /// business side, and S.TemplateVariableType is the service side that BusinessToService
    /// produces and ServiceToBusiness consumes.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, S.TemplateVariableType>
    {
        /// <summary>
        /// Both directions use this message, so an unmapped value gives the same text whether it
        /// came from business code or from the service. The message does not include the offending
        /// value, so that value has to be found from the calling context.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Returns the service member that matches a business member. Example:
        /// TemplateVariableType.BeltLength hits its case and returns
        /// S.TemplateVariableType.BELT_LENGTH. A member added to the business enum but not listed
        /// here falls to the default and throws rather than returning a wrong value.
        /// </summary>
        protected override S.TemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // Each case returns at once, so there is no fall-through and the order of the cases
            // has no effect on the result.
            switch (value)
            {
                case TemplateVariableType.AdditionalChannel: return S.TemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.AlarmMapSettings: return S.TemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.AlarmValueSettings: return S.TemplateVariableType.ALARM_VALUE_SETTINGS;
                // Names need not line up word for word: BandPassFilter maps to BANDPASS_FILTER,
                // not BAND_PASS_FILTER, so a name-based conversion would miss pairs like this one.
                case TemplateVariableType.BandPassFilter: return S.TemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableType.Bearing: return S.TemplateVariableType.BEARING;
                case TemplateVariableType.BeltLength: return S.TemplateVariableType.BELT_LENGTH;
                case TemplateVariableType.Boolean: return S.TemplateVariableType.BOOLEAN;
                case TemplateVariableType.CompressorFoot: return S.TemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableType.FixedFrequency: return S.TemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableType.Float: return S.TemplateVariableType.FLOAT;
                case TemplateVariableType.FrequencyWindow: return S.TemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableType.HighPassFilter: return S.TemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableType.Integer: return S.TemplateVariableType.INTEGER;
                case TemplateVariableType.LogicalInputChannel: return S.TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LowPassFilter: return S.TemplateVariableType.LOWPASS_FILTER;
                case TemplateVariableType.MultipleSelection: return S.TemplateVariableType.MULTIPLE_SELECTION;
                case TemplateVariableType.NumberOfCouplingBolts: return S.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NumberOfFanBlades: return S.TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NumberOfPumpBlades: return S.TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NumberOfTeeth: return S.TemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableType.OutputChannel: return S.TemplateVariableType.OUTPUT_CHANNEL;
                case TemplateVariableType.PulleyDiameter: return S.TemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableType.SaveSettings: return S.TemplateVariableType.SAVE_SETTINGS;
                case TemplateVariableType.SheeveDiameter: return S.TemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableType.SignalType: return S.TemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableType.SingleSelection: return S.TemplateVariableType.SINGLE_SELECTION;
                case TemplateVariableType.SingleSelectionRadio: return S.TemplateVariableType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SpeedSource: return S.TemplateVariableType.SPEED_SOURCE;
                // The business names in this group are spelled Standarized, while the service
                // names are spelled STANDARDIZED. Only the explicit cases keep these pairs
                // together.
                case TemplateVariableType.StandarizedFixedFrequency: return S.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.StandarizedHarmonicFrequency: return S.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.StandarizedSidebandFrequency: return S.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                // Likewise, ProcessSignalMonitorChacValueSettings pairs with
                // PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS. Renaming a member on either side
                // means editing its case here and its mirror case in ServiceToBusiness.
                case TemplateVariableType.ProcessSignalMonitorChacValueSettings: return S.TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.ProcessSignalMonitorAlarmSettings: return S.TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.String: return S.TemplateVariableType.STRING;
                case TemplateVariableType.TemperatureSource: return S.TemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TriggerValidator: return S.TemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableType.Unit: return S.TemplateVariableType.UNIT;
                case TemplateVariableType.VibrationSource: return S.TemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableType.VibrationType: return S.TemplateVariableType.VIBRATION_TYPE;
                case TemplateVariableType.TimeRange: return S.TemplateVariableType.TIME_RANGE;
                case TemplateVariableType.LddSettings: return S.TemplateVariableType.LDD_SETTINGS;
                case TemplateVariableType.RfcSettings: return S.TemplateVariableType.RFC_SETTINGS;
                case TemplateVariableType.OilSettings: return S.TemplateVariableType.OIL_SETTINGS;
                case TemplateVariableType.TextArea: return S.TemplateVariableType.TEXT_AREA;
                case TemplateVariableType.ChannelMonitorCharacValueSettings: return S.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.ChannelMonitorAlarmSettings: return S.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.OrderAnalysis: return S.TemplateVariableType.ORDER_ANALYSIS;
                // Reached for any business member without a case. Also reached for any integer
                // cast to TemplateVariableType that is not one of its declared members, since a C#
                // enum variable can hold any value of its underlying type.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService: every case here mirrors a case there. For example,
        /// S.TemplateVariableType.TIME_RANGE returns TimeRange, and BusinessToService(TimeRange)
        /// gives TIME_RANGE back. A member added to either enum needs a case in both methods, or
        /// one direction throws.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, S.TemplateVariableType value)
        {
            // Matches the service value member by member. A service member with no case here is
            // rejected rather than mapped to some default business value.
            switch (value)
            {
                case S.TemplateVariableType.ADDITIONAL_CHANNEL: return TemplateVariableType.AdditionalChannel;
                case S.TemplateVariableType.ALARM_MAP_SETTINGS: return TemplateVariableType.AlarmMapSettings;
                case S.TemplateVariableType.ALARM_VALUE_SETTINGS: return TemplateVariableType.AlarmValueSettings;
                case S.TemplateVariableType.BANDPASS_FILTER: return TemplateVariableType.BandPassFilter;
                case S.TemplateVariableType.BEARING: return TemplateVariableType.Bearing;
                case S.TemplateVariableType.BELT_LENGTH: return TemplateVariableType.BeltLength;
                case S.TemplateVariableType.BOOLEAN: return TemplateVariableType.Boolean;
                case S.TemplateVariableType.COMPRESSOR_FOOT: return TemplateVariableType.CompressorFoot;
                case S.TemplateVariableType.FIXED_FREQUENCY: return TemplateVariableType.FixedFrequency;
                case S.TemplateVariableType.FLOAT: return TemplateVariableType.Float;
                case S.TemplateVariableType.FREQUENCY_WINDOW: return TemplateVariableType.FrequencyWindow;
                case S.TemplateVariableType.HIGHPASS_FILTER: return TemplateVariableType.HighPassFilter;
                case S.TemplateVariableType.INTEGER: return TemplateVariableType.Integer;
                case S.TemplateVariableType.LOGICAL_INPUT_CHANNEL: return TemplateVariableType.LogicalInputChannel;
                case S.TemplateVariableType.LOWPASS_FILTER: return TemplateVariableType.LowPassFilter;
                case S.TemplateVariableType.MULTIPLE_SELECTION: return TemplateVariableType.MultipleSelection;
                case S.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS: return TemplateVariableType.NumberOfCouplingBolts;
                case S.TemplateVariableType.NUMBER_OF_FAN_BLADES: return TemplateVariableType.NumberOfFanBlades;
                case S.TemplateVariableType.NUMBER_OF_PUMP_BLADES: return TemplateVariableType.NumberOfPumpBlades;
                case S.TemplateVariableType.NUMBER_OF_TEETH: return TemplateVariableType.NumberOfTeeth;
                case S.TemplateVariableType.OUTPUT_CHANNEL: return TemplateVariableType.OutputChannel;
                case S.TemplateVariableType.PULLEY_DIAMETER: return TemplateVariableType.PulleyDiameter;
                case S.TemplateVariableType.SAVE_SETTINGS: return TemplateVariableType.SaveSettings;
                case S.TemplateVariableType.SHEEVE_DIAMETER: return TemplateVariableType.SheeveDiameter;
                case S.TemplateVariableType.SIGNAL_TYPE: return TemplateVariableType.SignalType;
                case S.TemplateVariableType.SINGLE_SELECTION: return TemplateVariableType.SingleSelection;
                case S.TemplateVariableType.SINGLE_SELECTION_RADIO: return TemplateVariableType.SingleSelectionRadio;
                case S.TemplateVariableType.SPEED_SOURCE: return TemplateVariableType.SpeedSource;
                // Here the service spelling STANDARDIZED is matched and the business spelling
                // Standarized is returned, the reverse of the matching cases in BusinessToService.
                case S.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY: return TemplateVariableType.StandarizedFixedFrequency;
                case S.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY: return TemplateVariableType.StandarizedHarmonicFrequency;
                case S.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY: return TemplateVariableType.StandarizedSidebandFrequency;
                case S.TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS: return TemplateVariableType.ProcessSignalMonitorChacValueSettings;
                case S.TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS: return TemplateVariableType.ProcessSignalMonitorAlarmSettings;
                case S.TemplateVariableType.STRING: return TemplateVariableType.String;
                case S.TemplateVariableType.TEMPERATURE_SOURCE: return TemplateVariableType.TemperatureSource;
                case S.TemplateVariableType.TRIGGER_VALIDATOR: return TemplateVariableType.TriggerValidator;
                case S.TemplateVariableType.UNIT: return TemplateVariableType.Unit;
                case S.TemplateVariableType.VIBRATION_SOURCE: return TemplateVariableType.VibrationSource;
                case S.TemplateVariableType.VIBRATION_TYPE: return TemplateVariableType.VibrationType;
                case S.TemplateVariableType.TIME_RANGE: return TemplateVariableType.TimeRange;
                case S.TemplateVariableType.LDD_SETTINGS: return TemplateVariableType.LddSettings;
                case S.TemplateVariableType.RFC_SETTINGS: return TemplateVariableType.RfcSettings;
                case S.TemplateVariableType.OIL_SETTINGS: return TemplateVariableType.OilSettings;
                case S.TemplateVariableType.TEXT_AREA: return TemplateVariableType.TextArea;
                case S.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS: return TemplateVariableType.ChannelMonitorCharacValueSettings;
                case S.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS: return TemplateVariableType.ChannelMonitorAlarmSettings;
                case S.TemplateVariableType.ORDER_ANALYSIS: return TemplateVariableType.OrderAnalysis;
                // Throws the same exception type and message as the forward direction. Code
                // catching CommunicationTranslatorException therefore handles an unmapped value
                // from either side the same way.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
