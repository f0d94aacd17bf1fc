/*
 * Converts template variable kinds between the business enumeration and the generated SmartCheck
 * V20181030 enumeration, in both directions. The class inherits from EntityMapperTranslator and
 * supplies only the two per-value conversions, BusinessToService and ServiceToBusiness. Each is a
 * switch that pairs every listed member with one member of the other enumeration. Both switches
 * hold the same 44 pairs in mirrored form, so a value sent to the service side and read back
 * returns as the member it started from. Both enumerations are named TemplateVariableType and both
 * namespaces are imported. The first alias binds that name to the business enumeration, and the
 * second calls the generated one GeneratedTemplateVariableType. Any value that no case matches
 * ends in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using TemplateVariableType = ElsaFen.LibInternal.Basics.Enumerations.TemplateVariableType;
using GeneratedTemplateVariableType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TemplateVariableType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// The method signatures fix the direction. BusinessToService takes the business
    /// TemplateVariableType and returns the generated type, and ServiceToBusiness does the reverse.
    /// The class keeps no fields besides the message constant, so the result depends only on the
    /// value passed in.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, GeneratedTemplateVariableType>
    {
        /// <summary>
        /// One message serves both directions and every unmatched value. The exception text
        /// therefore does not say which direction failed or which value caused it, and a caller
        /// must find that from the input or the stack trace.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Looks up the business member in the switch and returns its generated counterpart. For
        /// example, BandPassFilter gives BANDPASS_FILTER and SingleSelectionRadio gives
        /// SINGLE_SELECTION_RADIO. Every case returns at once, so nothing after the switch runs for
        /// a matched value.
        /// </summary>
        protected override GeneratedTemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // The case labels are distinct constants, so their order has no effect on the result.
            // From AdditionalChannel to VibrationType they run alphabetically, with a second group
            // after that. Keeping both switches in the same order lets each pair be checked
            // against its inverse line by line.
            switch (value)
            {
                case TemplateVariableType.AdditionalChannel:
                    return GeneratedTemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.AlarmMapSettings:
                    return GeneratedTemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.AlarmValueSettings:
                    return GeneratedTemplateVariableType.ALARM_VALUE_SETTINGS;
                // The generated filter names join words (BANDPASS, HIGHPASS, LOWPASS) while the
                // business names are camel-cased. No simple name rule yields the pairing, so each
                // pair has to be written out here and in the reverse switch.
                case TemplateVariableType.BandPassFilter:
                    return GeneratedTemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableType.Bearing:
                    return GeneratedTemplateVariableType.BEARING;
                case TemplateVariableType.BeltLength:
                    return GeneratedTemplateVariableType.BELT_LENGTH;
                case TemplateVariableType.Boolean:
                    return GeneratedTemplateVariableType.BOOLEAN;
                case TemplateVariableType.CompressorFoot:
                    return GeneratedTemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableType.FixedFrequency:
                    return GeneratedTemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableType.Float:
                    return GeneratedTemplateVariableType.FLOAT;
                case TemplateVariableType.FrequencyWindow:
                    return GeneratedTemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableType.HighPassFilter:
                    return GeneratedTemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableType.Integer:
                    return GeneratedTemplateVariableType.INTEGER;
                case TemplateVariableType.LogicalInputChannel:
                    return GeneratedTemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LowPassFilter:
                    return GeneratedTemplateVariableType.LOWPASS_FILTER;
                case TemplateVariableType.MultipleSelection:
                    return GeneratedTemplateVariableType.MULTIPLE_SELECTION;
                case TemplateVariableType.NumberOfCouplingBolts:
                    return GeneratedTemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NumberOfFanBlades:
                    return GeneratedTemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NumberOfPumpBlades:
                    return GeneratedTemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NumberOfTeeth:
                    return GeneratedTemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableType.OutputChannel:
                    return GeneratedTemplateVariableType.OUTPUT_CHANNEL;
                case TemplateVariableType.PulleyDiameter:
                    return GeneratedTemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableType.SaveSettings:
                    return GeneratedTemplateVariableType.SAVE_SETTINGS;
                case TemplateVariableType.SheeveDiameter:
                    return GeneratedTemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableType.SignalType:
                    return GeneratedTemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableType.SingleSelection:
                    return GeneratedTemplateVariableType.SINGLE_SELECTION;
                case TemplateVariableType.SingleSelectionRadio:
                    return GeneratedTemplateVariableType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SpeedSource:
                    return GeneratedTemplateVariableType.SPEED_SOURCE;
                case TemplateVariableType.StandarizedFixedFrequency:
                    return GeneratedTemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.StandarizedHarmonicFrequency:
                    return GeneratedTemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.StandarizedSidebandFrequency:
                    return GeneratedTemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case TemplateVariableType.String:
                    return GeneratedTemplateVariableType.STRING;
                case TemplateVariableType.TemperatureSource:
                    return GeneratedTemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TriggerValidator:
                    return GeneratedTemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableType.Unit:
                    return GeneratedTemplateVariableType.UNIT;
                case TemplateVariableType.VibrationSource:
                    return GeneratedTemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableType.VibrationType:
                    return GeneratedTemplateVariableType.VIBRATION_TYPE;
                // TimeRange through ChannelMonitorAlarmSettings come after the alphabetical run.
                // ServiceToBusiness lists the same members in the same position. A new member
                // needs a case in both switches, or translating it throws in whichever direction
                // lacks the case.
                case TemplateVariableType.TimeRange:
                    return GeneratedTemplateVariableType.TIME_RANGE;
                case TemplateVariableType.LddSettings:
                    return GeneratedTemplateVariableType.LDD_SETTINGS;
                case TemplateVariableType.RfcSettings:
                    return GeneratedTemplateVariableType.RFC_SETTINGS;
                case TemplateVariableType.OilSettings:
                    return GeneratedTemplateVariableType.OIL_SETTINGS;
                case TemplateVariableType.TextArea:
                    return GeneratedTemplateVariableType.TEXT_AREA;
                case TemplateVariableType.ChannelMonitorCharacValueSettings:
                    return GeneratedTemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.ChannelMonitorAlarmSettings:
                    return GeneratedTemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS;
                // Reached for any business value with no case above. That includes a member added
                // to the enumeration without a pair here, and an integer cast to the enum type
                // that matches no declared member, which C# allows. Throwing stops the translation
                // instead of sending a guessed service value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Looks up the generated member and returns its business counterpart. For example,
        /// STANDARDIZED_HARMONIC_FREQUENCY gives StandarizedHarmonicFrequency, and TEXT_AREA gives
        /// TextArea. This switch must stay the exact inverse of BusinessToService. If a pair is
        /// changed on one side only, a round trip yields a different member or throws.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, GeneratedTemplateVariableType value)
        {
            // Lists the same 44 pairs in the same order as the forward switch, with the two sides
            // of each case swapped.
            switch (value)
            {
                case GeneratedTemplateVariableType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.AdditionalChannel;
                case GeneratedTemplateVariableType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.AlarmMapSettings;
                case GeneratedTemplateVariableType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.AlarmValueSettings;
                case GeneratedTemplateVariableType.BANDPASS_FILTER:
                    return TemplateVariableType.BandPassFilter;
                case GeneratedTemplateVariableType.BEARING:
                    return TemplateVariableType.Bearing;
                case GeneratedTemplateVariableType.BELT_LENGTH:
                    return TemplateVariableType.BeltLength;
                case GeneratedTemplateVariableType.BOOLEAN:
                    return TemplateVariableType.Boolean;
                case GeneratedTemplateVariableType.COMPRESSOR_FOOT:
                    return TemplateVariableType.CompressorFoot;
                case GeneratedTemplateVariableType.FIXED_FREQUENCY:
                    return TemplateVariableType.FixedFrequency;
                case GeneratedTemplateVariableType.FLOAT:
                    return TemplateVariableType.Float;
                case GeneratedTemplateVariableType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FrequencyWindow;
                // HIGHPASS_FILTER and LOWPASS_FILTER return HighPassFilter and LowPassFilter.
                // These pairs are written out by hand, as in the forward direction, because no
                // name rule links the two spellings.
                case GeneratedTemplateVariableType.HIGHPASS_FILTER:
                    return TemplateVariableType.HighPassFilter;
                case GeneratedTemplateVariableType.INTEGER:
                    return TemplateVariableType.Integer;
                case GeneratedTemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LogicalInputChannel;
                case GeneratedTemplateVariableType.LOWPASS_FILTER:
                    return TemplateVariableType.LowPassFilter;
                case GeneratedTemplateVariableType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MultipleSelection;
                case GeneratedTemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NumberOfCouplingBolts;
                case GeneratedTemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NumberOfFanBlades;
                case GeneratedTemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NumberOfPumpBlades;
                case GeneratedTemplateVariableType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NumberOfTeeth;
                case GeneratedTemplateVariableType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OutputChannel;
                case GeneratedTemplateVariableType.PULLEY_DIAMETER:
                    return TemplateVariableType.PulleyDiameter;
                case GeneratedTemplateVariableType.SAVE_SETTINGS:
                    return TemplateVariableType.SaveSettings;
                case GeneratedTemplateVariableType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SheeveDiameter;
                case GeneratedTemplateVariableType.SIGNAL_TYPE:
                    return TemplateVariableType.SignalType;
                case GeneratedTemplateVariableType.SINGLE_SELECTION:
                    return TemplateVariableType.SingleSelection;
                case GeneratedTemplateVariableType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SingleSelectionRadio;
                case GeneratedTemplateVariableType.SPEED_SOURCE:
                    return TemplateVariableType.SpeedSource;
                case GeneratedTemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.StandarizedFixedFrequency;
                case GeneratedTemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.StandarizedHarmonicFrequency;
                case GeneratedTemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.StandarizedSidebandFrequency;
                case GeneratedTemplateVariableType.STRING:
                    return TemplateVariableType.String;
                case GeneratedTemplateVariableType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TemperatureSource;
                case GeneratedTemplateVariableType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TriggerValidator;
                case GeneratedTemplateVariableType.UNIT:
                    return TemplateVariableType.Unit;
                case GeneratedTemplateVariableType.VIBRATION_SOURCE:
                    return TemplateVariableType.VibrationSource;
                case GeneratedTemplateVariableType.VIBRATION_TYPE:
                    return TemplateVariableType.VibrationType;
                // The trailing group mirrors the one in BusinessToService. From TIME_RANGE to
                // CHANNEL_MONITOR_ALARM_SETTINGS, each maps back to the business member that
                // produced it.
                case GeneratedTemplateVariableType.TIME_RANGE:
                    return TemplateVariableType.TimeRange;
                case GeneratedTemplateVariableType.LDD_SETTINGS:
                    return TemplateVariableType.LddSettings;
                case GeneratedTemplateVariableType.RFC_SETTINGS:
                    return TemplateVariableType.RfcSettings;
                case GeneratedTemplateVariableType.OIL_SETTINGS:
                    return TemplateVariableType.OilSettings;
                case GeneratedTemplateVariableType.TEXT_AREA:
                    return TemplateVariableType.TextArea;
                case GeneratedTemplateVariableType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.ChannelMonitorCharacValueSettings;
                case GeneratedTemplateVariableType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.ChannelMonitorAlarmSettings;
                // Covers any generated value that no case lists. That includes a numeric value
                // cast to the enum type that matches no declared member. The exception is thrown
                // instead of choosing a fallback business member, so an unknown service kind never
                // passes silently as some other template variable type.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
