/*
 * Converts template variable types in both directions between the business enumeration used inside
 * the library and the SmartCheckV20230919 service contract enumeration. Each direction is a
 * separate override with its own switch. The two switches list the same 49 pairs in the same
 * order, so a value translated out and back comes back unchanged. Matching is by enum member, not
 * by name text or numeric value, so the two enums may differ in spelling, word splitting and
 * ordering. Neither method keeps state. A value without a case ends in a
 * CommunicationTranslatorException carrying the shared NotDefined message.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// The generic base is closed over the business enum first and the service enum second.
    /// BusinessToService produces the second type argument and ServiceToBusiness produces the
    /// first.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, SmartCheckV20230919.TemplateVariableType>
    {
        /// <summary>
        /// Both directions' default branches share this message, so the exception text alone does
        /// not say which direction failed or which value was rejected.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Maps a business value to its service contract member with one explicit case per member.
        /// A business member added without a case here falls to the default branch and throws
        /// instead of mapping silently.
        /// </summary>
        protected override SmartCheckV20230919.TemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            switch (value)
            {
                // Every case returns directly, so no fall-through or shared state links one pair
                // to another, and the order of the cases does not affect the result.
                case TemplateVariableType.AdditionalChannel:
                    return SmartCheckV20230919.TemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.AlarmMapSettings:
                    return SmartCheckV20230919.TemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.AlarmValueSettings:
                    return SmartCheckV20230919.TemplateVariableType.ALARM_VALUE_SETTINGS;
                // BandPassFilter becomes BANDPASS_FILTER, with no underscore between the words, so
                // converting the name text (for example, splitting at capitals) would not produce
                // the contract member, and the pair has to be written out.
                case TemplateVariableType.BandPassFilter:
                    return SmartCheckV20230919.TemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableType.Bearing:
                    return SmartCheckV20230919.TemplateVariableType.BEARING;
                case TemplateVariableType.BeltLength:
                    return SmartCheckV20230919.TemplateVariableType.BELT_LENGTH;
                case TemplateVariableType.Boolean:
                    return SmartCheckV20230919.TemplateVariableType.BOOLEAN;
                case TemplateVariableType.CompressorFoot:
                    return SmartCheckV20230919.TemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableType.FixedFrequency:
                    return SmartCheckV20230919.TemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableType.Float:
                    return SmartCheckV20230919.TemplateVariableType.FLOAT;
                case TemplateVariableType.FrequencyWindow:
                    return SmartCheckV20230919.TemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableType.HighPassFilter:
                    return SmartCheckV20230919.TemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableType.Integer:
                    return SmartCheckV20230919.TemplateVariableType.INTEGER;
                case TemplateVariableType.LogicalInputChannel:
                    return SmartCheckV20230919.TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LowPassFilter:
                    return SmartCheckV20230919.TemplateVariableType.LOWPASS_FILTER;
                case TemplateVariableType.MultipleSelection:
                    return SmartCheckV20230919.TemplateVariableType.MULTIPLE_SELECTION;
                case TemplateVariableType.NumberOfCouplingBolts:
                    return SmartCheckV20230919.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NumberOfFanBlades:
                    return SmartCheckV20230919.TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NumberOfPumpBlades:
                    return SmartCheckV20230919.TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NumberOfTeeth:
                    return SmartCheckV20230919.TemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableType.OutputChannel:
                    return SmartCheckV20230919.TemplateVariableType.OUTPUT_CHANNEL;
                case TemplateVariableType.PulleyDiameter:
                    return SmartCheckV20230919.TemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableType.SaveSettings:
                    return SmartCheckV20230919.TemplateVariableType.SAVE_SETTINGS;
                case TemplateVariableType.SheeveDiameter:
                    return SmartCheckV20230919.TemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableType.SignalType:
                    return SmartCheckV20230919.TemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableType.SingleSelection:
                    return SmartCheckV20230919.TemplateVariableType.SINGLE_SELECTION;
                case TemplateVariableType.SingleSelectionRadio:
                    return SmartCheckV20230919.TemplateVariableType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SpeedSource:
                    return SmartCheckV20230919.TemplateVariableType.SPEED_SOURCE;
                // The three business members in this group are spelled Standarized, while the
                // contract members are STANDARDIZED. Renaming either side means editing the
                // matching case in both switches.
                case TemplateVariableType.StandarizedFixedFrequency:
                    return SmartCheckV20230919.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.StandarizedHarmonicFrequency:
                    return SmartCheckV20230919.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.StandarizedSidebandFrequency:
                    return SmartCheckV20230919.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                // ProcessSignalMonitorChacValueSettings pairs with
                // PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS. The case in ServiceToBusiness must
                // stay the exact inverse for round trips to hold.
                case TemplateVariableType.ProcessSignalMonitorChacValueSettings:
                    return SmartCheckV20230919.TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.ProcessSignalMonitorAlarmSettings:
                    return SmartCheckV20230919.TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.String:
                    return SmartCheckV20230919.TemplateVariableType.STRING;
                case TemplateVariableType.TemperatureSource:
                    return SmartCheckV20230919.TemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TriggerValidator:
                    return SmartCheckV20230919.TemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableType.Unit:
                    return SmartCheckV20230919.TemplateVariableType.UNIT;
                case TemplateVariableType.VibrationSource:
                    return SmartCheckV20230919.TemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableType.VibrationType:
                    return SmartCheckV20230919.TemplateVariableType.VIBRATION_TYPE;
                case TemplateVariableType.TimeRange:
                    return SmartCheckV20230919.TemplateVariableType.TIME_RANGE;
                case TemplateVariableType.LddSettings:
                    return SmartCheckV20230919.TemplateVariableType.LDD_SETTINGS;
                case TemplateVariableType.RfcSettings:
                    return SmartCheckV20230919.TemplateVariableType.RFC_SETTINGS;
                case TemplateVariableType.OilSettings:
                    return SmartCheckV20230919.TemplateVariableType.OIL_SETTINGS;
                case TemplateVariableType.TextArea:
                    return SmartCheckV20230919.TemplateVariableType.TEXT_AREA;
                case TemplateVariableType.ChannelMonitorCharacValueSettings:
                    return SmartCheckV20230919.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.ChannelMonitorAlarmSettings:
                    return SmartCheckV20230919.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                case TemplateVariableType.OrderAnalysis:
                    return SmartCheckV20230919.TemplateVariableType.ORDER_ANALYSIS;
                // TSAMaxMinOrders maps to TSA_MAX_MIN_ORDERS, so the capitalised prefix is split
                // off differently from the other pairs.
                case TemplateVariableType.TSAMaxMinOrders:
                    return SmartCheckV20230919.TemplateVariableType.TSA_MAX_MIN_ORDERS;
                // This is the last mapped member. A new member must be added to this switch and to
                // the matching one in ServiceToBusiness, or translation in the missing direction
                // throws.
                case TemplateVariableType.DigitalSpeedSource:
                    return SmartCheckV20230919.TemplateVariableType.DIGITAL_SPEED_SOURCE;
                // Reached by any member without a case, and by an integer cast to the enum that
                // names no member. Throwing stops an unmapped value from reaching the service as
                // an arbitrary contract member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService: takes a value received from the service contract and
        /// returns the business member, using the same 49 pairs in the same order. For example,
        /// LDD_SETTINGS becomes LddSettings, and LddSettings translates back to LDD_SETTINGS.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.TemplateVariableType value)
        {
            // Matching is by member, so the numeric values behind either enum can change without
            // affecting the result, as long as the members named in these case labels still exist.
            switch (value)
            {
                case SmartCheckV20230919.TemplateVariableType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.AdditionalChannel;
                case SmartCheckV20230919.TemplateVariableType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.AlarmMapSettings;
                case SmartCheckV20230919.TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.AlarmValueSettings;
                case SmartCheckV20230919.TemplateVariableType.BANDPASS_FILTER:
                    return TemplateVariableType.BandPassFilter;
                case SmartCheckV20230919.TemplateVariableType.BEARING:
                    return TemplateVariableType.Bearing;
                case SmartCheckV20230919.TemplateVariableType.BELT_LENGTH:
                    return TemplateVariableType.BeltLength;
                case SmartCheckV20230919.TemplateVariableType.BOOLEAN:
                    return TemplateVariableType.Boolean;
                case SmartCheckV20230919.TemplateVariableType.COMPRESSOR_FOOT:
                    return TemplateVariableType.CompressorFoot;
                case SmartCheckV20230919.TemplateVariableType.FIXED_FREQUENCY:
                    return TemplateVariableType.FixedFrequency;
                case SmartCheckV20230919.TemplateVariableType.FLOAT:
                    return TemplateVariableType.Float;
                case SmartCheckV20230919.TemplateVariableType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FrequencyWindow;
                case SmartCheckV20230919.TemplateVariableType.HIGHPASS_FILTER:
                    return TemplateVariableType.HighPassFilter;
                case SmartCheckV20230919.TemplateVariableType.INTEGER:
                    return TemplateVariableType.Integer;
                case SmartCheckV20230919.TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LogicalInputChannel;
                case SmartCheckV20230919.TemplateVariableType.LOWPASS_FILTER:
                    return TemplateVariableType.LowPassFilter;
                case SmartCheckV20230919.TemplateVariableType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MultipleSelection;
                case SmartCheckV20230919.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NumberOfCouplingBolts;
                case SmartCheckV20230919.TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NumberOfFanBlades;
                case SmartCheckV20230919.TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NumberOfPumpBlades;
                case SmartCheckV20230919.TemplateVariableType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NumberOfTeeth;
                case SmartCheckV20230919.TemplateVariableType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OutputChannel;
                case SmartCheckV20230919.TemplateVariableType.PULLEY_DIAMETER:
                    return TemplateVariableType.PulleyDiameter;
                case SmartCheckV20230919.TemplateVariableType.SAVE_SETTINGS:
                    return TemplateVariableType.SaveSettings;
                // SHEEVE_DIAMETER and SheeveDiameter use the same spelling on both sides, so this
                // pair maps one to one like the others.
                case SmartCheckV20230919.TemplateVariableType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SheeveDiameter;
                case SmartCheckV20230919.TemplateVariableType.SIGNAL_TYPE:
                    return TemplateVariableType.SignalType;
                case SmartCheckV20230919.TemplateVariableType.SINGLE_SELECTION:
                    return TemplateVariableType.SingleSelection;
                case SmartCheckV20230919.TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SingleSelectionRadio;
                case SmartCheckV20230919.TemplateVariableType.SPEED_SOURCE:
                    return TemplateVariableType.SpeedSource;
                case SmartCheckV20230919.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.StandarizedFixedFrequency;
                case SmartCheckV20230919.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.StandarizedHarmonicFrequency;
                case SmartCheckV20230919.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.StandarizedSidebandFrequency;
                // The contract member spells CHARAC in full while the business member uses Chac.
                // The mapping depends only on this case label, not on the spelling.
                case SmartCheckV20230919.TemplateVariableType.PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.ProcessSignalMonitorChacValueSettings;
                case SmartCheckV20230919.TemplateVariableType.PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.ProcessSignalMonitorAlarmSettings;
                case SmartCheckV20230919.TemplateVariableType.STRING:
                    return TemplateVariableType.String;
                case SmartCheckV20230919.TemplateVariableType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TemperatureSource;
                case SmartCheckV20230919.TemplateVariableType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TriggerValidator;
                case SmartCheckV20230919.TemplateVariableType.UNIT:
                    return TemplateVariableType.Unit;
                case SmartCheckV20230919.TemplateVariableType.VIBRATION_SOURCE:
                    return TemplateVariableType.VibrationSource;
                case SmartCheckV20230919.TemplateVariableType.VIBRATION_TYPE:
                    return TemplateVariableType.VibrationType;
                case SmartCheckV20230919.TemplateVariableType.TIME_RANGE:
                    return TemplateVariableType.TimeRange;
                case SmartCheckV20230919.TemplateVariableType.LDD_SETTINGS:
                    return TemplateVariableType.LddSettings;
                case SmartCheckV20230919.TemplateVariableType.RFC_SETTINGS:
                    return TemplateVariableType.RfcSettings;
                case SmartCheckV20230919.TemplateVariableType.OIL_SETTINGS:
                    return TemplateVariableType.OilSettings;
                case SmartCheckV20230919.TemplateVariableType.TEXT_AREA:
                    return TemplateVariableType.TextArea;
                case SmartCheckV20230919.TemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.ChannelMonitorCharacValueSettings;
                case SmartCheckV20230919.TemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.ChannelMonitorAlarmSettings;
                case SmartCheckV20230919.TemplateVariableType.ORDER_ANALYSIS:
                    return TemplateVariableType.OrderAnalysis;
                case SmartCheckV20230919.TemplateVariableType.TSA_MAX_MIN_ORDERS:
                    return TemplateVariableType.TSAMaxMinOrders;
                // This is the last pair, matching the last case of BusinessToService. The two
                // switches stay aligned line by line, which makes a missing inverse easy to spot.
                case SmartCheckV20230919.TemplateVariableType.DIGITAL_SPEED_SOURCE:
                    return TemplateVariableType.DigitalSpeedSource;
                // Contract values outside the 49 listed, such as a member with no case here or an
                // undefined number, raise the same exception as the other direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
