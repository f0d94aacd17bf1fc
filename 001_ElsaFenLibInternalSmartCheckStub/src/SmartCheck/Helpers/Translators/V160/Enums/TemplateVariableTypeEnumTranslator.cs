/*
 * Converts template variable kinds in both directions between the business enumeration
 * TemplateVariableType and the SmartCheckV160 service enumeration of the same name. Each direction
 * is a single switch that pairs members by name, such as AlarmMapSettings with ALARM_MAP_SETTINGS,
 * so the numbers behind either enumeration never affect the result. The two switches list the same
 * 37 pairs in mirror order. A round trip therefore returns the value it started from for every
 * listed member. Any value without a case, in either direction, ends in a
 * CommunicationTranslatorException carrying the same fixed message.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    using Basics.EntityTranslator.Helpers;
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// The class derives from EntityMapperTranslator with the business type first and the service
    /// type second, and supplies its two conversion overrides. Both enumerations are called
    /// TemplateVariableType. The short name is used for the business side, and the service side is
    /// always spelled out with its full namespace so the two same-named types stay apart.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType>
    {
        /// <summary>
        /// Both switches use this one message, so the exception text alone does not show whether a
        /// business value or a service value failed to translate.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Maps a business value to its V160 service counterpart with a direct lookup in the switch
        /// below. Apart from throwing on an unknown value, nothing else is read or changed, so the
        /// same input always gives the same output. For example, BeltLength returns BELT_LENGTH.
        /// </summary>
        protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // Matching goes by member name, so reordering or renumbering members of either
            // enumeration leaves the results unchanged. Adding a member to the business
            // enumeration without adding a case here makes that member throw.
            switch (value)
            {
                // Most service names are the business names in upper case with underscores between
                // words, so AdditionalChannel becomes ADDITIONAL_CHANNEL. The pairs below follow
                // that pattern, with the exceptions noted further down.
                case TemplateVariableType.AdditionalChannel:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.AlarmMapSettings:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.AlarmValueSettings:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ALARM_VALUE_SETTINGS;
                // Here the pattern bends: BandPassFilter maps to BANDPASS_FILTER as one word.
                // HighPassFilter and LowPassFilter below likewise map to HIGHPASS_FILTER and
                // LOWPASS_FILTER, so the service names cannot be built mechanically from the
                // business names.
                case TemplateVariableType.BandPassFilter:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableType.Bearing:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BEARING;
                case TemplateVariableType.BeltLength:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BELT_LENGTH;
                // Boolean, Float, Integer and String are members of the business enumeration, not
                // the .NET types. Each case is qualified with TemplateVariableType, so these short
                // names resolve to enumeration members.
                case TemplateVariableType.Boolean:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BOOLEAN;
                case TemplateVariableType.CompressorFoot:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableType.FixedFrequency:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableType.Float:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FLOAT;
                case TemplateVariableType.FrequencyWindow:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableType.HighPassFilter:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableType.Integer:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.INTEGER;
                case TemplateVariableType.LogicalInputChannel:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LowPassFilter:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.LOWPASS_FILTER;
                // MultipleSelection, SingleSelection and SingleSelectionRadio each have their own
                // service member. The three stay distinct across the boundary, and none is folded
                // into another.
                case TemplateVariableType.MultipleSelection:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.MULTIPLE_SELECTION;
                case TemplateVariableType.NumberOfCouplingBolts:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NumberOfFanBlades:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NumberOfPumpBlades:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NumberOfTeeth:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableType.OutputChannel:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.OUTPUT_CHANNEL;
                case TemplateVariableType.PulleyDiameter:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableType.SaveSettings:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SAVE_SETTINGS;
                // SheeveDiameter pairs with SHEEVE_DIAMETER. PulleyDiameter above is a separate
                // member with its own case, so the two are never interchanged.
                case TemplateVariableType.SheeveDiameter:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableType.SignalType:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableType.SingleSelection:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SINGLE_SELECTION;
                case TemplateVariableType.SingleSelectionRadio:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SpeedSource:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SPEED_SOURCE;
                // The three Standarized business members pair with service members spelled
                // STANDARDIZED, so a text search for one spelling will not find the other side of
                // the pair. A rename on either side must update both this switch and the reverse
                // one.
                case TemplateVariableType.StandarizedFixedFrequency:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.StandarizedHarmonicFrequency:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.StandarizedSidebandFrequency:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case TemplateVariableType.String:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STRING;
                case TemplateVariableType.TemperatureSource:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TriggerValidator:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableType.Unit:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.UNIT;
                case TemplateVariableType.VibrationSource:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableType.VibrationType:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.VIBRATION_TYPE;
                // Reached for any business value that has no case above. Examples are an integer
                // cast to the enumeration that matches no listed member, or a business member that
                // has no pair here. Translation stops with the exception instead of sending some
                // arbitrary service value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService: each listed service member maps back to the business
        /// member it was paired with. For example, BELT_LENGTH returns BeltLength, so a value sent
        /// out and read back comes back unchanged.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType value)
        {
            // Like the forward switch, this one matches by name only. A member that exists only in
            // the V160 service enumeration, or a received number that matches none of the cases,
            // falls through to the default branch.
            switch (value)
            {
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.AdditionalChannel;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.AlarmMapSettings;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.AlarmValueSettings;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BANDPASS_FILTER:
                    return TemplateVariableType.BandPassFilter;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BEARING:
                    return TemplateVariableType.Bearing;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BELT_LENGTH:
                    return TemplateVariableType.BeltLength;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BOOLEAN:
                    return TemplateVariableType.Boolean;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.COMPRESSOR_FOOT:
                    return TemplateVariableType.CompressorFoot;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FIXED_FREQUENCY:
                    return TemplateVariableType.FixedFrequency;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FLOAT:
                    return TemplateVariableType.Float;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FrequencyWindow;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.HIGHPASS_FILTER:
                    return TemplateVariableType.HighPassFilter;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.INTEGER:
                    return TemplateVariableType.Integer;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LogicalInputChannel;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.LOWPASS_FILTER:
                    return TemplateVariableType.LowPassFilter;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MultipleSelection;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NumberOfCouplingBolts;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NumberOfFanBlades;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NumberOfPumpBlades;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NumberOfTeeth;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OutputChannel;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.PULLEY_DIAMETER:
                    return TemplateVariableType.PulleyDiameter;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SAVE_SETTINGS:
                    return TemplateVariableType.SaveSettings;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SheeveDiameter;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SIGNAL_TYPE:
                    return TemplateVariableType.SignalType;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SINGLE_SELECTION:
                    return TemplateVariableType.SingleSelection;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SingleSelectionRadio;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SPEED_SOURCE:
                    return TemplateVariableType.SpeedSource;
                // Reverse of the Standarized pairs: the STANDARDIZED service members come back as
                // the business members spelled Standarized.
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.StandarizedFixedFrequency;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.StandarizedHarmonicFrequency;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.StandarizedSidebandFrequency;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STRING:
                    return TemplateVariableType.String;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TemperatureSource;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TriggerValidator;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.UNIT:
                    return TemplateVariableType.Unit;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.VIBRATION_SOURCE:
                    return TemplateVariableType.VibrationSource;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.VIBRATION_TYPE:
                    return TemplateVariableType.VibrationType;
                // Throws the same exception and message as the forward direction. A caller that
                // passes an unrecognised service value gets an exception, never a default business
                // value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
