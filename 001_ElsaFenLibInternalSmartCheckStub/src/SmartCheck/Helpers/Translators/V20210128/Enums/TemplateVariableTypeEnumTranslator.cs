/*
 * Converts template variable kinds between the business enum and the V20210128 service enum, in
 * both directions. BusinessToService and ServiceToBusiness each run a switch that pairs members by
 * name, so the numeric values of the two enums play no part and need not line up. The two switches
 * hold the same 44 pairs, mirrored, so a value taken through one method and back through the other
 * comes out unchanged. Any value without a case, in either direction, ends in a
 * CommunicationTranslatorException carrying the shared NotDefined message. The class itself keeps
 * no state beyond that constant, so the methods can be called in any order.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.TemplateVariableType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    /// <summary>
    /// The generic arguments fix the pair of types: the first is the business side and the second
    /// is the service side, aliased as ServiceType above. The two overrides below take and return
    /// these types in opposite roles. Pointing the alias at another service enum changes both
    /// methods at once, but every case label must then name a member of the new type or the file
    /// will not compile.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, ServiceType>
    {
        /// <summary>
        /// Both directions use this message, so the message alone does not tell whether a business
        /// value or a service value was unknown. The method in the exception's stack trace is what
        /// tells them apart.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Maps a business member to its service counterpart. For example,
        /// TemplateVariableType.Float returns ServiceType.FLOAT and BandPassFilter returns
        /// BANDPASS_FILTER. There is no fallback value: a member with no case, or a number cast
        /// into the enum that matches no member, throws instead of returning a default.
        /// </summary>
        protected override ServiceType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // Case order has no effect on the result, so a new pair can go anywhere in the list.
            // What matters is that the pair is added here and, mirrored, in ServiceToBusiness;
            // otherwise one direction works while the other throws.
            switch (value)
            {
                case TemplateVariableType.AdditionalChannel:
                    return ServiceType.ADDITIONAL_CHANNEL;

                case TemplateVariableType.AlarmMapSettings:
                    return ServiceType.ALARM_MAP_SETTINGS;

                case TemplateVariableType.AlarmValueSettings:
                    return ServiceType.ALARM_VALUE_SETTINGS;

                case TemplateVariableType.BandPassFilter:
                    return ServiceType.BANDPASS_FILTER;

                case TemplateVariableType.Bearing:
                    return ServiceType.BEARING;

                case TemplateVariableType.BeltLength:
                    return ServiceType.BELT_LENGTH;

                case TemplateVariableType.Boolean:
                    return ServiceType.BOOLEAN;

                case TemplateVariableType.CompressorFoot:
                    return ServiceType.COMPRESSOR_FOOT;

                case TemplateVariableType.FixedFrequency:
                    return ServiceType.FIXED_FREQUENCY;

                case TemplateVariableType.Float:
                    return ServiceType.FLOAT;

                case TemplateVariableType.FrequencyWindow:
                    return ServiceType.FREQUENCY_WINDOW;

                case TemplateVariableType.HighPassFilter:
                    return ServiceType.HIGHPASS_FILTER;

                case TemplateVariableType.Integer:
                    return ServiceType.INTEGER;

                case TemplateVariableType.LogicalInputChannel:
                    return ServiceType.LOGICAL_INPUT_CHANNEL;

                case TemplateVariableType.LowPassFilter:
                    return ServiceType.LOWPASS_FILTER;

                case TemplateVariableType.MultipleSelection:
                    return ServiceType.MULTIPLE_SELECTION;

                case TemplateVariableType.NumberOfCouplingBolts:
                    return ServiceType.NUMBER_OF_COUPLING_BOLTS;

                case TemplateVariableType.NumberOfFanBlades:
                    return ServiceType.NUMBER_OF_FAN_BLADES;

                case TemplateVariableType.NumberOfPumpBlades:
                    return ServiceType.NUMBER_OF_PUMP_BLADES;

                case TemplateVariableType.NumberOfTeeth:
                    return ServiceType.NUMBER_OF_TEETH;

                case TemplateVariableType.OutputChannel:
                    return ServiceType.OUTPUT_CHANNEL;

                case TemplateVariableType.PulleyDiameter:
                    return ServiceType.PULLEY_DIAMETER;

                case TemplateVariableType.SaveSettings:
                    return ServiceType.SAVE_SETTINGS;

                case TemplateVariableType.SheeveDiameter:
                    return ServiceType.SHEEVE_DIAMETER;

                case TemplateVariableType.SignalType:
                    return ServiceType.SIGNAL_TYPE;

                case TemplateVariableType.SingleSelection:
                    return ServiceType.SINGLE_SELECTION;

                case TemplateVariableType.SingleSelectionRadio:
                    return ServiceType.SINGLE_SELECTION_RADIO;

                case TemplateVariableType.SpeedSource:
                    return ServiceType.SPEED_SOURCE;

                case TemplateVariableType.StandarizedFixedFrequency:
                    return ServiceType.STANDARDIZED_FIXED_FREQUENCY;

                case TemplateVariableType.StandarizedHarmonicFrequency:
                    return ServiceType.STANDARDIZED_HARMONIC_FREQUENCY;

                case TemplateVariableType.StandarizedSidebandFrequency:
                    return ServiceType.STANDARDIZED_SIDEBAND_FREQUENCY;

                case TemplateVariableType.String:
                    return ServiceType.STRING;

                case TemplateVariableType.TemperatureSource:
                    return ServiceType.TEMPERATURE_SOURCE;

                case TemplateVariableType.TriggerValidator:
                    return ServiceType.TRIGGER_VALIDATOR;

                case TemplateVariableType.Unit:
                    return ServiceType.UNIT;

                case TemplateVariableType.VibrationSource:
                    return ServiceType.VIBRATION_SOURCE;

                case TemplateVariableType.VibrationType:
                    return ServiceType.VIBRATION_TYPE;

                case TemplateVariableType.TimeRange:
                    return ServiceType.TIME_RANGE;

                case TemplateVariableType.LddSettings:
                    return ServiceType.LDD_SETTINGS;

                case TemplateVariableType.RfcSettings:
                    return ServiceType.RFC_SETTINGS;

                case TemplateVariableType.OilSettings:
                    return ServiceType.OIL_SETTINGS;

                case TemplateVariableType.TextArea:
                    return ServiceType.TEXT_AREA;

                // These two pairs map to the service members with the matching upper-case names.
                // Like every other pair here, they rely on an explicit case and not on shared
                // numeric values.
                case TemplateVariableType.ChannelMonitorCharacValueSettings:
                    return ServiceType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;

                case TemplateVariableType.ChannelMonitorAlarmSettings:
                    return ServiceType.CHANNEL_MONITOR_ALARM_SETTINGS;

                // This branch is reached for any value that has no case above. Because it throws,
                // a caller never receives a guessed or default service value, and an unmapped
                // member surfaces as a CommunicationTranslatorException at translation time.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService: each service member maps back to the business member that
        /// produces it there. For example, ServiceType.STRING returns TemplateVariableType.String,
        /// so BusinessToService followed by this method returns the starting value for each of the
        /// 44 pairs.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            // This switch must list the same pairs as the one in BusinessToService. A service
            // member that is mapped there but missing here would translate out but fail on the way
            // back.
            switch (value)
            {
                case ServiceType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.AdditionalChannel;

                case ServiceType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.AlarmMapSettings;

                case ServiceType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.AlarmValueSettings;

                case ServiceType.BANDPASS_FILTER:
                    return TemplateVariableType.BandPassFilter;

                case ServiceType.BEARING:
                    return TemplateVariableType.Bearing;

                case ServiceType.BELT_LENGTH:
                    return TemplateVariableType.BeltLength;

                case ServiceType.BOOLEAN:
                    return TemplateVariableType.Boolean;

                case ServiceType.COMPRESSOR_FOOT:
                    return TemplateVariableType.CompressorFoot;

                case ServiceType.FIXED_FREQUENCY:
                    return TemplateVariableType.FixedFrequency;

                case ServiceType.FLOAT:
                    return TemplateVariableType.Float;

                case ServiceType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FrequencyWindow;

                case ServiceType.HIGHPASS_FILTER:
                    return TemplateVariableType.HighPassFilter;

                case ServiceType.INTEGER:
                    return TemplateVariableType.Integer;

                case ServiceType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LogicalInputChannel;

                case ServiceType.LOWPASS_FILTER:
                    return TemplateVariableType.LowPassFilter;

                case ServiceType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MultipleSelection;

                case ServiceType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NumberOfCouplingBolts;

                case ServiceType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NumberOfFanBlades;

                case ServiceType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NumberOfPumpBlades;

                case ServiceType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NumberOfTeeth;

                case ServiceType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OutputChannel;

                case ServiceType.PULLEY_DIAMETER:
                    return TemplateVariableType.PulleyDiameter;

                case ServiceType.SAVE_SETTINGS:
                    return TemplateVariableType.SaveSettings;

                case ServiceType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SheeveDiameter;

                case ServiceType.SIGNAL_TYPE:
                    return TemplateVariableType.SignalType;

                case ServiceType.SINGLE_SELECTION:
                    return TemplateVariableType.SingleSelection;

                case ServiceType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SingleSelectionRadio;

                case ServiceType.SPEED_SOURCE:
                    return TemplateVariableType.SpeedSource;

                case ServiceType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.StandarizedFixedFrequency;

                case ServiceType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.StandarizedHarmonicFrequency;

                case ServiceType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.StandarizedSidebandFrequency;

                case ServiceType.STRING:
                    return TemplateVariableType.String;

                case ServiceType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TemperatureSource;

                case ServiceType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TriggerValidator;

                case ServiceType.UNIT:
                    return TemplateVariableType.Unit;

                case ServiceType.VIBRATION_SOURCE:
                    return TemplateVariableType.VibrationSource;

                case ServiceType.VIBRATION_TYPE:
                    return TemplateVariableType.VibrationType;

                case ServiceType.TIME_RANGE:
                    return TemplateVariableType.TimeRange;

                case ServiceType.LDD_SETTINGS:
                    return TemplateVariableType.LddSettings;

                case ServiceType.RFC_SETTINGS:
                    return TemplateVariableType.RfcSettings;

                case ServiceType.OIL_SETTINGS:
                    return TemplateVariableType.OilSettings;

                case ServiceType.TEXT_AREA:
                    return TemplateVariableType.TextArea;

                case ServiceType.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.ChannelMonitorCharacValueSettings;

                case ServiceType.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.ChannelMonitorAlarmSettings;

                // Any service value with no case throws here, including a number cast into
                // ServiceType that matches no member. It uses the same NotDefined message as the
                // other direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
