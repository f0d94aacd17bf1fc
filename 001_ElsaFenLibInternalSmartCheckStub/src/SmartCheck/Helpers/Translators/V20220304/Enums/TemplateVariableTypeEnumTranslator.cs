using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessModel = ElsaFen.LibInternal.Basics.Enumerations.TemplateVariableType;
using ServiceModel = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.TemplateVariableType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;

/// <summary>
/// Maps each template variable kind one to one between the internal enumeration and the web service
/// enumeration of the same name. Both switches must list the same members, so a member added to
/// either enumeration needs a case in both methods or that value fails translation in one
/// direction.
/// </summary>
public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<BusinessModel, ServiceModel>
{
    /// <summary>
    /// Shared by both directions, so the exception text alone does not tell whether an internal or
    /// a service value was rejected.
    /// </summary>
    private const string NotDefined = "Not defined template variable type";

    /// <summary>
    /// Converts an internal kind before it is sent to the device's web service. The value has the
    /// same name on both sides but is matched by name, never cast, so differing underlying numbers
    /// between the two enumerations do not matter.
    /// </summary>
    protected override ServiceModel BusinessToService(IEntityTranslatorService service, BusinessModel value)
    {
        // Each case pairs identically named members; keep the order aligned with the reverse
        // switch below so a missing pairing is easy to spot.
        switch (value)
        {
            case BusinessModel.ADDITIONAL_CHANNEL:
                return ServiceModel.ADDITIONAL_CHANNEL;
            case BusinessModel.ALARM_MAP_SETTINGS:
                return ServiceModel.ALARM_MAP_SETTINGS;
            case BusinessModel.ALARM_VALUE_SETTINGS:
                return ServiceModel.ALARM_VALUE_SETTINGS;
            case BusinessModel.BANDPASS_FILTER:
                return ServiceModel.BANDPASS_FILTER;
            case BusinessModel.BEARING:
                return ServiceModel.BEARING;
            case BusinessModel.BELT_LENGTH:
                return ServiceModel.BELT_LENGTH;
            case BusinessModel.BOOLEAN:
                return ServiceModel.BOOLEAN;
            case BusinessModel.COMPRESSOR_FOOT:
                return ServiceModel.COMPRESSOR_FOOT;
            case BusinessModel.FIXED_FREQUENCY:
                return ServiceModel.FIXED_FREQUENCY;
            case BusinessModel.FLOAT:
                return ServiceModel.FLOAT;
            case BusinessModel.FREQUENCY_WINDOW:
                return ServiceModel.FREQUENCY_WINDOW;
            case BusinessModel.HIGHPASS_FILTER:
                return ServiceModel.HIGHPASS_FILTER;
            case BusinessModel.INTEGER:
                return ServiceModel.INTEGER;
            case BusinessModel.LOGICAL_INPUT_CHANNEL:
                return ServiceModel.LOGICAL_INPUT_CHANNEL;
            case BusinessModel.LOWPASS_FILTER:
                return ServiceModel.LOWPASS_FILTER;
            case BusinessModel.MULTIPLE_SELECTION:
                return ServiceModel.MULTIPLE_SELECTION;
            case BusinessModel.NUMBER_OF_COUPLING_BOLTS:
                return ServiceModel.NUMBER_OF_COUPLING_BOLTS;
            case BusinessModel.NUMBER_OF_FAN_BLADES:
                return ServiceModel.NUMBER_OF_FAN_BLADES;
            case BusinessModel.NUMBER_OF_PUMP_BLADES:
                return ServiceModel.NUMBER_OF_PUMP_BLADES;
            case BusinessModel.NUMBER_OF_TEETH:
                return ServiceModel.NUMBER_OF_TEETH;
            case BusinessModel.OUTPUT_CHANNEL:
                return ServiceModel.OUTPUT_CHANNEL;
            case BusinessModel.PULLEY_DIAMETER:
                return ServiceModel.PULLEY_DIAMETER;
            case BusinessModel.SAVE_SETTINGS:
                return ServiceModel.SAVE_SETTINGS;
            // The spelling SHEEVE is used on both sides and must stay identical to the generated
            // service member for this mapping to compile.
            case BusinessModel.SHEEVE_DIAMETER:
                return ServiceModel.SHEEVE_DIAMETER;
            case BusinessModel.SIGNAL_TYPE:
                return ServiceModel.SIGNAL_TYPE;
            case BusinessModel.SINGLE_SELECTION:
                return ServiceModel.SINGLE_SELECTION;
            case BusinessModel.SINGLE_SELECTION_RADIO:
                return ServiceModel.SINGLE_SELECTION_RADIO;
            case BusinessModel.SPEED_SOURCE:
                return ServiceModel.SPEED_SOURCE;
            case BusinessModel.STANDARDIZED_FIXED_FREQUENCY:
                return ServiceModel.STANDARDIZED_FIXED_FREQUENCY;
            case BusinessModel.STANDARDIZED_HARMONIC_FREQUENCY:
                return ServiceModel.STANDARDIZED_HARMONIC_FREQUENCY;
            case BusinessModel.STANDARDIZED_SIDEBAND_FREQUENCY:
                return ServiceModel.STANDARDIZED_SIDEBAND_FREQUENCY;
            case BusinessModel.STRING:
                return ServiceModel.STRING;
            case BusinessModel.TEMPERATURE_SOURCE:
                return ServiceModel.TEMPERATURE_SOURCE;
            case BusinessModel.TRIGGER_VALIDATOR:
                return ServiceModel.TRIGGER_VALIDATOR;
            case BusinessModel.UNIT:
                return ServiceModel.UNIT;
            case BusinessModel.VIBRATION_SOURCE:
                return ServiceModel.VIBRATION_SOURCE;
            case BusinessModel.VIBRATION_TYPE:
                return ServiceModel.VIBRATION_TYPE;
            // The cases from here on follow no alphabetical order, so check the whole list when
            // looking for an existing kind before adding one.
            case BusinessModel.TIME_RANGE:
                return ServiceModel.TIME_RANGE;
            case BusinessModel.LDD_SETTINGS:
                return ServiceModel.LDD_SETTINGS;
            case BusinessModel.RFC_SETTINGS:
                return ServiceModel.RFC_SETTINGS;
            case BusinessModel.OIL_SETTINGS:
                return ServiceModel.OIL_SETTINGS;
            case BusinessModel.TEXT_AREA:
                return ServiceModel.TEXT_AREA;
            case BusinessModel.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                return ServiceModel.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
            case BusinessModel.CHANNEL_MONITOR_ALARM_SETTINGS:
                return ServiceModel.CHANNEL_MONITOR_ALARM_SETTINGS;
            case BusinessModel.ORDER_ANALYSIS:
                return ServiceModel.ORDER_ANALYSIS;
            // Reached by any value with no case, including an integer cast to the enumeration that
            // matches no member. It throws rather than falling back to a default kind, so an
            // unmapped kind never reaches the service as a different kind.
            default:
                throw new CommunicationTranslatorException(NotDefined);
        }
    }

    /// <summary>
    /// Converts a kind received from the web service. A member that exists only in the service
    /// model ends up in the default case, so newer service kinds fail here until a case is added.
    /// </summary>
    protected override BusinessModel ServiceToBusiness(IEntityTranslatorService service, ServiceModel value)
    {
        switch (value)
        {
            case ServiceModel.ADDITIONAL_CHANNEL:
                return BusinessModel.ADDITIONAL_CHANNEL;
            case ServiceModel.ALARM_MAP_SETTINGS:
                return BusinessModel.ALARM_MAP_SETTINGS;
            case ServiceModel.ALARM_VALUE_SETTINGS:
                return BusinessModel.ALARM_VALUE_SETTINGS;
            case ServiceModel.BANDPASS_FILTER:
                return BusinessModel.BANDPASS_FILTER;
            case ServiceModel.BEARING:
                return BusinessModel.BEARING;
            case ServiceModel.BELT_LENGTH:
                return BusinessModel.BELT_LENGTH;
            case ServiceModel.BOOLEAN:
                return BusinessModel.BOOLEAN;
            case ServiceModel.COMPRESSOR_FOOT:
                return BusinessModel.COMPRESSOR_FOOT;
            case ServiceModel.FIXED_FREQUENCY:
                return BusinessModel.FIXED_FREQUENCY;
            case ServiceModel.FLOAT:
                return BusinessModel.FLOAT;
            case ServiceModel.FREQUENCY_WINDOW:
                return BusinessModel.FREQUENCY_WINDOW;
            case ServiceModel.HIGHPASS_FILTER:
                return BusinessModel.HIGHPASS_FILTER;
            case ServiceModel.INTEGER:
                return BusinessModel.INTEGER;
            case ServiceModel.LOGICAL_INPUT_CHANNEL:
                return BusinessModel.LOGICAL_INPUT_CHANNEL;
            case ServiceModel.LOWPASS_FILTER:
                return BusinessModel.LOWPASS_FILTER;
            case ServiceModel.MULTIPLE_SELECTION:
                return BusinessModel.MULTIPLE_SELECTION;
            case ServiceModel.NUMBER_OF_COUPLING_BOLTS:
                return BusinessModel.NUMBER_OF_COUPLING_BOLTS;
            case ServiceModel.NUMBER_OF_FAN_BLADES:
                return BusinessModel.NUMBER_OF_FAN_BLADES;
            case ServiceModel.NUMBER_OF_PUMP_BLADES:
                return BusinessModel.NUMBER_OF_PUMP_BLADES;
            case ServiceModel.NUMBER_OF_TEETH:
                return BusinessModel.NUMBER_OF_TEETH;
            case ServiceModel.OUTPUT_CHANNEL:
                return BusinessModel.OUTPUT_CHANNEL;
            case ServiceModel.PULLEY_DIAMETER:
                return BusinessModel.PULLEY_DIAMETER;
            case ServiceModel.SAVE_SETTINGS:
                return BusinessModel.SAVE_SETTINGS;
            case ServiceModel.SHEEVE_DIAMETER:
                return BusinessModel.SHEEVE_DIAMETER;
            case ServiceModel.SIGNAL_TYPE:
                return BusinessModel.SIGNAL_TYPE;
            case ServiceModel.SINGLE_SELECTION:
                return BusinessModel.SINGLE_SELECTION;
            case ServiceModel.SINGLE_SELECTION_RADIO:
                return BusinessModel.SINGLE_SELECTION_RADIO;
            case ServiceModel.SPEED_SOURCE:
                return BusinessModel.SPEED_SOURCE;
            case ServiceModel.STANDARDIZED_FIXED_FREQUENCY:
                return BusinessModel.STANDARDIZED_FIXED_FREQUENCY;
            case ServiceModel.STANDARDIZED_HARMONIC_FREQUENCY:
                return BusinessModel.STANDARDIZED_HARMONIC_FREQUENCY;
            case ServiceModel.STANDARDIZED_SIDEBAND_FREQUENCY:
                return BusinessModel.STANDARDIZED_SIDEBAND_FREQUENCY;
            case ServiceModel.STRING:
                return BusinessModel.STRING;
            case ServiceModel.TEMPERATURE_SOURCE:
                return BusinessModel.TEMPERATURE_SOURCE;
            case ServiceModel.TRIGGER_VALIDATOR:
                return BusinessModel.TRIGGER_VALIDATOR;
            case ServiceModel.UNIT:
                return BusinessModel.UNIT;
            case ServiceModel.VIBRATION_SOURCE:
                return BusinessModel.VIBRATION_SOURCE;
            case ServiceModel.VIBRATION_TYPE:
                return BusinessModel.VIBRATION_TYPE;
            case ServiceModel.TIME_RANGE:
                return BusinessModel.TIME_RANGE;
            case ServiceModel.LDD_SETTINGS:
                return BusinessModel.LDD_SETTINGS;
            case ServiceModel.RFC_SETTINGS:
                return BusinessModel.RFC_SETTINGS;
            case ServiceModel.OIL_SETTINGS:
                return BusinessModel.OIL_SETTINGS;
            case ServiceModel.TEXT_AREA:
                return BusinessModel.TEXT_AREA;
            case ServiceModel.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                return BusinessModel.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
            case ServiceModel.CHANNEL_MONITOR_ALARM_SETTINGS:
                return BusinessModel.CHANNEL_MONITOR_ALARM_SETTINGS;
            case ServiceModel.ORDER_ANALYSIS:
                return BusinessModel.ORDER_ANALYSIS;
            // Unmapped service values are rejected rather than coerced, which stops a template
            // variable from being read as the wrong kind.
            default:
                throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
