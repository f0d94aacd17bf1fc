/*
 * Converts template variable type values both ways between the business enumeration and the
 * enumeration of the SmartCheck V20220304 service contract, using one explicit switch per
 * direction. The two overrides supply these conversions to the generic EntityMapperTranslator
 * base, which takes the business type as its first type argument and the service type as its
 * second. Both switches cover the same 45 members in the same order and undo each other, so a
 * value converted one way and read back comes out unchanged. Any value without a case, in either
 * direction, ends in a CommunicationTranslatorException carrying the shared NotDefined text.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessModel = ElsaFen.LibInternal.Basics.Enumerations.TemplateVariableType;
using ServiceModel = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.TemplateVariableType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;

/// <summary>
/// Both enumerations are named TemplateVariableType, and both of their namespaces are imported
/// above. The BusinessModel and ServiceModel aliases are what keep the two type arguments apart,
/// since a bare TemplateVariableType here would be ambiguous.
/// </summary>
public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<BusinessModel, ServiceModel>
{
    /// <summary>
    /// Both directions use this text, so the exception message says neither which way the
    /// conversion ran nor which value failed. The caught exception alone cannot tell a
    /// business-side gap from a service-side one.
    /// </summary>
    private const string NotDefined = "Not defined template variable type";

    /// <summary>
    /// Matches by member name, not by numeric value, so renumbering or reordering either
    /// enumeration leaves the result unchanged. For example, BusinessModel.BandPassFilter yields
    /// ServiceModel.BANDPASS_FILTER whatever numbers the two members carry.
    /// </summary>
    protected override ServiceModel BusinessToService(IEntityTranslatorService service, BusinessModel value)
    {
        // A business member with no matching case here does not fail at compile time. It reaches
        // the default branch and throws at run time, so every new member needs a case in this
        // switch and in the reverse one below.
        switch (value)
        {
            case BusinessModel.AdditionalChannel:
                return ServiceModel.ADDITIONAL_CHANNEL;
            case BusinessModel.AlarmMapSettings:
                return ServiceModel.ALARM_MAP_SETTINGS;
            case BusinessModel.AlarmValueSettings:
                return ServiceModel.ALARM_VALUE_SETTINGS;
            // The two sides write names differently: the business name splits BandPass into two
            // capitalised words, while the service name joins it as BANDPASS. A mechanical
            // PascalCase to upper-snake conversion would give BAND_PASS_FILTER, so the pairs have
            // to be listed by hand.
            case BusinessModel.BandPassFilter:
                return ServiceModel.BANDPASS_FILTER;
            case BusinessModel.Bearing:
                return ServiceModel.BEARING;
            case BusinessModel.BeltLength:
                return ServiceModel.BELT_LENGTH;
            case BusinessModel.Boolean:
                return ServiceModel.BOOLEAN;
            case BusinessModel.CompressorFoot:
                return ServiceModel.COMPRESSOR_FOOT;
            case BusinessModel.FixedFrequency:
                return ServiceModel.FIXED_FREQUENCY;
            case BusinessModel.Float:
                return ServiceModel.FLOAT;
            case BusinessModel.FrequencyWindow:
                return ServiceModel.FREQUENCY_WINDOW;
            case BusinessModel.HighPassFilter:
                return ServiceModel.HIGHPASS_FILTER;
            case BusinessModel.Integer:
                return ServiceModel.INTEGER;
            case BusinessModel.LogicalInputChannel:
                return ServiceModel.LOGICAL_INPUT_CHANNEL;
            case BusinessModel.LowPassFilter:
                return ServiceModel.LOWPASS_FILTER;
            case BusinessModel.MultipleSelection:
                return ServiceModel.MULTIPLE_SELECTION;
            case BusinessModel.NumberOfCouplingBolts:
                return ServiceModel.NUMBER_OF_COUPLING_BOLTS;
            case BusinessModel.NumberOfFanBlades:
                return ServiceModel.NUMBER_OF_FAN_BLADES;
            case BusinessModel.NumberOfPumpBlades:
                return ServiceModel.NUMBER_OF_PUMP_BLADES;
            case BusinessModel.NumberOfTeeth:
                return ServiceModel.NUMBER_OF_TEETH;
            case BusinessModel.OutputChannel:
                return ServiceModel.OUTPUT_CHANNEL;
            case BusinessModel.PulleyDiameter:
                return ServiceModel.PULLEY_DIAMETER;
            case BusinessModel.SaveSettings:
                return ServiceModel.SAVE_SETTINGS;
            case BusinessModel.SheeveDiameter:
                return ServiceModel.SHEEVE_DIAMETER;
            case BusinessModel.SignalType:
                return ServiceModel.SIGNAL_TYPE;
            case BusinessModel.SingleSelection:
                return ServiceModel.SINGLE_SELECTION;
            case BusinessModel.SingleSelectionRadio:
                return ServiceModel.SINGLE_SELECTION_RADIO;
            case BusinessModel.SpeedSource:
                return ServiceModel.SPEED_SOURCE;
            // The business member names read Standarized while the service names read
            // STANDARDIZED. These three pairs are linked explicitly, so matching them by text
            // would miss them.
            case BusinessModel.StandarizedFixedFrequency:
                return ServiceModel.STANDARDIZED_FIXED_FREQUENCY;
            case BusinessModel.StandarizedHarmonicFrequency:
                return ServiceModel.STANDARDIZED_HARMONIC_FREQUENCY;
            case BusinessModel.StandarizedSidebandFrequency:
                return ServiceModel.STANDARDIZED_SIDEBAND_FREQUENCY;
            case BusinessModel.String:
                return ServiceModel.STRING;
            case BusinessModel.TemperatureSource:
                return ServiceModel.TEMPERATURE_SOURCE;
            case BusinessModel.TriggerValidator:
                return ServiceModel.TRIGGER_VALIDATOR;
            case BusinessModel.Unit:
                return ServiceModel.UNIT;
            case BusinessModel.VibrationSource:
                return ServiceModel.VIBRATION_SOURCE;
            case BusinessModel.VibrationType:
                return ServiceModel.VIBRATION_TYPE;
            // The cases above run alphabetically and the ones from here on do not. A switch on
            // enum constants matches by value, so case order has no effect on the result.
            case BusinessModel.TimeRange:
                return ServiceModel.TIME_RANGE;
            case BusinessModel.LddSettings:
                return ServiceModel.LDD_SETTINGS;
            case BusinessModel.RfcSettings:
                return ServiceModel.RFC_SETTINGS;
            case BusinessModel.OilSettings:
                return ServiceModel.OIL_SETTINGS;
            case BusinessModel.TextArea:
                return ServiceModel.TEXT_AREA;
            case BusinessModel.ChannelMonitorCharacValueSettings:
                return ServiceModel.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
            case BusinessModel.ChannelMonitorAlarmSettings:
                return ServiceModel.CHANNEL_MONITOR_ALARM_SETTINGS;
            case BusinessModel.OrderAnalysis:
                return ServiceModel.ORDER_ANALYSIS;
            // Reached by any business value with no case above, including an integer cast to the
            // enumeration that matches no defined member. The conversion then throws instead of
            // returning a service value.
            default:
                throw new CommunicationTranslatorException(NotDefined);
        }
    }

    /// <summary>
    /// Inverse of BusinessToService: each of the 45 service members maps back to the business
    /// member it came from. For example, ServiceModel.STANDARDIZED_SIDEBAND_FREQUENCY returns
    /// BusinessModel.StandarizedSidebandFrequency, and passing that result through
    /// BusinessToService gives STANDARDIZED_SIDEBAND_FREQUENCY again.
    /// </summary>
    protected override BusinessModel ServiceToBusiness(IEntityTranslatorService service, ServiceModel value)
    {
        // This switch is the only check on values arriving from the service side. A member the
        // contract defines but this list lacks, or an undefined numeric value, falls to the
        // default branch.
        switch (value)
        {
            case ServiceModel.ADDITIONAL_CHANNEL:
                return BusinessModel.AdditionalChannel;
            case ServiceModel.ALARM_MAP_SETTINGS:
                return BusinessModel.AlarmMapSettings;
            case ServiceModel.ALARM_VALUE_SETTINGS:
                return BusinessModel.AlarmValueSettings;
            case ServiceModel.BANDPASS_FILTER:
                return BusinessModel.BandPassFilter;
            case ServiceModel.BEARING:
                return BusinessModel.Bearing;
            case ServiceModel.BELT_LENGTH:
                return BusinessModel.BeltLength;
            case ServiceModel.BOOLEAN:
                return BusinessModel.Boolean;
            case ServiceModel.COMPRESSOR_FOOT:
                return BusinessModel.CompressorFoot;
            case ServiceModel.FIXED_FREQUENCY:
                return BusinessModel.FixedFrequency;
            case ServiceModel.FLOAT:
                return BusinessModel.Float;
            case ServiceModel.FREQUENCY_WINDOW:
                return BusinessModel.FrequencyWindow;
            case ServiceModel.HIGHPASS_FILTER:
                return BusinessModel.HighPassFilter;
            case ServiceModel.INTEGER:
                return BusinessModel.Integer;
            case ServiceModel.LOGICAL_INPUT_CHANNEL:
                return BusinessModel.LogicalInputChannel;
            case ServiceModel.LOWPASS_FILTER:
                return BusinessModel.LowPassFilter;
            case ServiceModel.MULTIPLE_SELECTION:
                return BusinessModel.MultipleSelection;
            case ServiceModel.NUMBER_OF_COUPLING_BOLTS:
                return BusinessModel.NumberOfCouplingBolts;
            case ServiceModel.NUMBER_OF_FAN_BLADES:
                return BusinessModel.NumberOfFanBlades;
            case ServiceModel.NUMBER_OF_PUMP_BLADES:
                return BusinessModel.NumberOfPumpBlades;
            case ServiceModel.NUMBER_OF_TEETH:
                return BusinessModel.NumberOfTeeth;
            case ServiceModel.OUTPUT_CHANNEL:
                return BusinessModel.OutputChannel;
            case ServiceModel.PULLEY_DIAMETER:
                return BusinessModel.PulleyDiameter;
            case ServiceModel.SAVE_SETTINGS:
                return BusinessModel.SaveSettings;
            case ServiceModel.SHEEVE_DIAMETER:
                return BusinessModel.SheeveDiameter;
            case ServiceModel.SIGNAL_TYPE:
                return BusinessModel.SignalType;
            case ServiceModel.SINGLE_SELECTION:
                return BusinessModel.SingleSelection;
            case ServiceModel.SINGLE_SELECTION_RADIO:
                return BusinessModel.SingleSelectionRadio;
            case ServiceModel.SPEED_SOURCE:
                return BusinessModel.SpeedSource;
            case ServiceModel.STANDARDIZED_FIXED_FREQUENCY:
                return BusinessModel.StandarizedFixedFrequency;
            case ServiceModel.STANDARDIZED_HARMONIC_FREQUENCY:
                return BusinessModel.StandarizedHarmonicFrequency;
            case ServiceModel.STANDARDIZED_SIDEBAND_FREQUENCY:
                return BusinessModel.StandarizedSidebandFrequency;
            case ServiceModel.STRING:
                return BusinessModel.String;
            case ServiceModel.TEMPERATURE_SOURCE:
                return BusinessModel.TemperatureSource;
            case ServiceModel.TRIGGER_VALIDATOR:
                return BusinessModel.TriggerValidator;
            case ServiceModel.UNIT:
                return BusinessModel.Unit;
            case ServiceModel.VIBRATION_SOURCE:
                return BusinessModel.VibrationSource;
            case ServiceModel.VIBRATION_TYPE:
                return BusinessModel.VibrationType;
            case ServiceModel.TIME_RANGE:
                return BusinessModel.TimeRange;
            case ServiceModel.LDD_SETTINGS:
                return BusinessModel.LddSettings;
            case ServiceModel.RFC_SETTINGS:
                return BusinessModel.RfcSettings;
            case ServiceModel.OIL_SETTINGS:
                return BusinessModel.OilSettings;
            case ServiceModel.TEXT_AREA:
                return BusinessModel.TextArea;
            case ServiceModel.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                return BusinessModel.ChannelMonitorCharacValueSettings;
            case ServiceModel.CHANNEL_MONITOR_ALARM_SETTINGS:
                return BusinessModel.ChannelMonitorAlarmSettings;
            case ServiceModel.ORDER_ANALYSIS:
                return BusinessModel.OrderAnalysis;
            // No fallback business value is returned for an unmapped service value; the caller
            // gets the exception instead.
            default:
                throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
