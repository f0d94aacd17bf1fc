/*
 * Converts template variable types in both directions between the business enumeration
 * TemplateVariableType and the SmartCheckV20200825 service enumeration, through two overrides of
 * EntityMapperTranslator. BusinessToService and ServiceToBusiness each run one switch over
 * explicit case pairs. Every pair in one switch is mirrored in the other, so a value sent out and
 * brought back returns unchanged. Neither method keeps or shares state; the class holds only the
 * NotDefined message constant. A value with no matching case stops the conversion with a
 * CommunicationTranslatorException rather than yielding a default member.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    #region Includes

    using System;
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;
    using TemplateVariableTypeService = SmartCheckV20200825.TemplateVariableType;
    using Basics.EntityTranslator.Helpers;

    #endregion Includes

    /// <summary>
    /// Implementation of <see cref="IEntityMapperTranslator{TEntity,TService}" /> for the conversions between
    /// the <see cref="TemplateVariableType" /> business entity and it's service counterpart.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, TemplateVariableTypeService>
    {
        #region Constants

        /// <summary>
        /// <see cref="String" /> with a description of the <see cref="Exception" /> that is thrown if an
        /// invalid value is sent.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        #endregion Constants

        #region Methods

        /// <summary>
        /// Derived implementation of the conversion from the <see cref="TemplateVariableType" />
        /// to the <see cref="TemplateVariableTypeService" /> enum.
        /// </summary>
        /// <param name="service">
        /// The instance of the <see cref="IEntityTranslatorService" /> used for the conversion.
        /// </param>
        /// <param name="value">
        /// An instance of <see cref="TemplateVariableType" /> that is to be converted.
        /// </param>
        /// <returns>
        /// An instance of <see cref="TemplateVariableTypeService" /> that was converted out of
        /// the <paramref name="value" />.
        /// </returns>
        protected override TemplateVariableTypeService BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // Each business member is matched to its service member by an explicit case, not by
            // name, because the two spellings differ in ways no plain text rule bridges:
            // AlarmMapSettings becomes ALARM_MAP_SETTINGS, but BandPassFilter becomes
            // BANDPASS_FILTER. Case order carries no meaning; the switch selects by value, so
            // entries may sit in any order.
            switch (value)
            {
                // Example: AdditionalChannel returns ADDITIONAL_CHANNEL at once and no later case
                // is examined, since each case ends in a return and C# does not let control fall
                // through to the next label.
                case TemplateVariableType.AdditionalChannel:
                    return TemplateVariableTypeService.ADDITIONAL_CHANNEL;
                case TemplateVariableType.AlarmMapSettings:
                    return TemplateVariableTypeService.ALARM_MAP_SETTINGS;
                case TemplateVariableType.AlarmValueSettings:
                    return TemplateVariableTypeService.ALARM_VALUE_SETTINGS;
                // Compound words are not split uniformly across the two enums: BandPassFilter has
                // three capitalized parts, but the service name joins BANDPASS into one word, and
                // HIGHPASS and LOWPASS below do the same. A name-based conversion, such as
                // Enum.Parse after inserting underscores, would miss these.
                case TemplateVariableType.BandPassFilter:
                    return TemplateVariableTypeService.BANDPASS_FILTER;
                case TemplateVariableType.Bearing:
                    return TemplateVariableTypeService.BEARING;
                case TemplateVariableType.BeltLength:
                    return TemplateVariableTypeService.BELT_LENGTH;
                // Boolean, Float, Integer and String here are members of TemplateVariableType, not
                // the .NET types of the same names. The qualifying enum name keeps them apart from
                // System.Boolean and System.String, which the using System directive brings into
                // scope.
                case TemplateVariableType.Boolean:
                    return TemplateVariableTypeService.BOOLEAN;
                case TemplateVariableType.CompressorFoot:
                    return TemplateVariableTypeService.COMPRESSOR_FOOT;
                case TemplateVariableType.FixedFrequency:
                    return TemplateVariableTypeService.FIXED_FREQUENCY;
                case TemplateVariableType.Float:
                    return TemplateVariableTypeService.FLOAT;
                case TemplateVariableType.FrequencyWindow:
                    return TemplateVariableTypeService.FREQUENCY_WINDOW;
                case TemplateVariableType.HighPassFilter:
                    return TemplateVariableTypeService.HIGHPASS_FILTER;
                case TemplateVariableType.Integer:
                    return TemplateVariableTypeService.INTEGER;
                case TemplateVariableType.LogicalInputChannel:
                    return TemplateVariableTypeService.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LowPassFilter:
                    return TemplateVariableTypeService.LOWPASS_FILTER;
                case TemplateVariableType.MultipleSelection:
                    return TemplateVariableTypeService.MULTIPLE_SELECTION;
                // The NumberOf members differ only in what they count, and each keeps its own
                // service member. Swapping two adjacent return lines here would still compile and
                // run, but would turn, for example, fan blades into pump blades without any error.
                case TemplateVariableType.NumberOfCouplingBolts:
                    return TemplateVariableTypeService.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NumberOfFanBlades:
                    return TemplateVariableTypeService.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NumberOfPumpBlades:
                    return TemplateVariableTypeService.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NumberOfTeeth:
                    return TemplateVariableTypeService.NUMBER_OF_TEETH;
                case TemplateVariableType.OutputChannel:
                    return TemplateVariableTypeService.OUTPUT_CHANNEL;
                case TemplateVariableType.PulleyDiameter:
                    return TemplateVariableTypeService.PULLEY_DIAMETER;
                case TemplateVariableType.SaveSettings:
                    return TemplateVariableTypeService.SAVE_SETTINGS;
                case TemplateVariableType.SheeveDiameter:
                    return TemplateVariableTypeService.SHEEVE_DIAMETER;
                case TemplateVariableType.SignalType:
                    return TemplateVariableTypeService.SIGNAL_TYPE;
                case TemplateVariableType.SingleSelection:
                    return TemplateVariableTypeService.SINGLE_SELECTION;
                case TemplateVariableType.SingleSelectionRadio:
                    return TemplateVariableTypeService.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SpeedSource:
                    return TemplateVariableTypeService.SPEED_SOURCE;
                // The business names spell Standarized while the service names spell STANDARDIZED,
                // and only this explicit pairing connects them. Renaming a member on either side
                // must be matched by editing this case and the mirrored one in ServiceToBusiness.
                case TemplateVariableType.StandarizedFixedFrequency:
                    return TemplateVariableTypeService.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.StandarizedHarmonicFrequency:
                    return TemplateVariableTypeService.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.StandarizedSidebandFrequency:
                    return TemplateVariableTypeService.STANDARDIZED_SIDEBAND_FREQUENCY;
                case TemplateVariableType.String:
                    return TemplateVariableTypeService.STRING;
                case TemplateVariableType.TemperatureSource:
                    return TemplateVariableTypeService.TEMPERATURE_SOURCE;
                case TemplateVariableType.TriggerValidator:
                    return TemplateVariableTypeService.TRIGGER_VALIDATOR;
                case TemplateVariableType.Unit:
                    return TemplateVariableTypeService.UNIT;
                case TemplateVariableType.VibrationSource:
                    return TemplateVariableTypeService.VIBRATION_SOURCE;
                case TemplateVariableType.VibrationType:
                    return TemplateVariableTypeService.VIBRATION_TYPE;
                // The members from TimeRange to ChannelMonitorAlarmSettings do not follow the
                // alphabetical order of the entries above; this has no effect on which case
                // matches.
                case TemplateVariableType.TimeRange:
                    return TemplateVariableTypeService.TIME_RANGE;
                case TemplateVariableType.LddSettings:
                    return TemplateVariableTypeService.LDD_SETTINGS;
                case TemplateVariableType.RfcSettings:
                    return TemplateVariableTypeService.RFC_SETTINGS;
                case TemplateVariableType.OilSettings:
                    return TemplateVariableTypeService.OIL_SETTINGS;
                case TemplateVariableType.TextArea:
                    return TemplateVariableTypeService.TEXT_AREA;
                // CHARAC appears in both names as written. A member added to either enum needs a
                // case here and one in ServiceToBusiness; otherwise a value that converts in one
                // direction throws when converted back.
                case TemplateVariableType.ChannelMonitorCharacValueSettings:
                    return TemplateVariableTypeService.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS;
                case TemplateVariableType.ChannelMonitorAlarmSettings:
                    return TemplateVariableTypeService.CHANNEL_MONITOR_ALARM_SETTINGS;
                // Any value without a case reaches this branch: for instance, an integer cast to
                // TemplateVariableType that matches no listed member, or a member added to the
                // enum but not to this switch. The exception carries the NotDefined text, and no
                // member is returned as a fallback.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Derived implementation of the conversion from the
        /// <see cref="TemplateVariableTypeService" /> to the <see cref="TemplateVariableType" /> enum.
        /// </summary>
        /// <param name="service">
        /// The instance of the <see cref="IEntityTranslatorService" /> used for the conversion.
        /// </param>
        /// <param name="value">
        /// An instance of <see cref="TemplateVariableTypeService" /> that is to be converted.
        /// </param>
        /// <returns>
        /// An instance of <see cref="TemplateVariableType" /> that was converted out of
        /// the <paramref name="value" />.
        /// </returns>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, TemplateVariableTypeService value)
        {
            // This is the exact reverse of BusinessToService: the same pairs with the sides
            // swapped. Tracing SHEEVE_DIAMETER through here yields SheeveDiameter, and passing
            // that back to BusinessToService yields SHEEVE_DIAMETER again, so a round trip ends
            // where it started for every listed member.
            switch (value)
            {
                case TemplateVariableTypeService.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.AdditionalChannel;
                case TemplateVariableTypeService.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.AlarmMapSettings;
                case TemplateVariableTypeService.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.AlarmValueSettings;
                // The same uneven split appears in this direction: BANDPASS_FILTER returns
                // BandPassFilter, and HIGHPASS_FILTER and LOWPASS_FILTER below map back to the
                // three-part business names HighPassFilter and LowPassFilter.
                case TemplateVariableTypeService.BANDPASS_FILTER:
                    return TemplateVariableType.BandPassFilter;
                case TemplateVariableTypeService.BEARING:
                    return TemplateVariableType.Bearing;
                case TemplateVariableTypeService.BELT_LENGTH:
                    return TemplateVariableType.BeltLength;
                case TemplateVariableTypeService.BOOLEAN:
                    return TemplateVariableType.Boolean;
                case TemplateVariableTypeService.COMPRESSOR_FOOT:
                    return TemplateVariableType.CompressorFoot;
                case TemplateVariableTypeService.FIXED_FREQUENCY:
                    return TemplateVariableType.FixedFrequency;
                case TemplateVariableTypeService.FLOAT:
                    return TemplateVariableType.Float;
                case TemplateVariableTypeService.FREQUENCY_WINDOW:
                    return TemplateVariableType.FrequencyWindow;
                case TemplateVariableTypeService.HIGHPASS_FILTER:
                    return TemplateVariableType.HighPassFilter;
                case TemplateVariableTypeService.INTEGER:
                    return TemplateVariableType.Integer;
                case TemplateVariableTypeService.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LogicalInputChannel;
                case TemplateVariableTypeService.LOWPASS_FILTER:
                    return TemplateVariableType.LowPassFilter;
                case TemplateVariableTypeService.MULTIPLE_SELECTION:
                    return TemplateVariableType.MultipleSelection;
                case TemplateVariableTypeService.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NumberOfCouplingBolts;
                case TemplateVariableTypeService.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NumberOfFanBlades;
                case TemplateVariableTypeService.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NumberOfPumpBlades;
                case TemplateVariableTypeService.NUMBER_OF_TEETH:
                    return TemplateVariableType.NumberOfTeeth;
                case TemplateVariableTypeService.OUTPUT_CHANNEL:
                    return TemplateVariableType.OutputChannel;
                case TemplateVariableTypeService.PULLEY_DIAMETER:
                    return TemplateVariableType.PulleyDiameter;
                case TemplateVariableTypeService.SAVE_SETTINGS:
                    return TemplateVariableType.SaveSettings;
                case TemplateVariableTypeService.SHEEVE_DIAMETER:
                    return TemplateVariableType.SheeveDiameter;
                case TemplateVariableTypeService.SIGNAL_TYPE:
                    return TemplateVariableType.SignalType;
                case TemplateVariableTypeService.SINGLE_SELECTION:
                    return TemplateVariableType.SingleSelection;
                case TemplateVariableTypeService.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SingleSelectionRadio;
                case TemplateVariableTypeService.SPEED_SOURCE:
                    return TemplateVariableType.SpeedSource;
                // The STANDARDIZED service members map back to the Standarized business spelling,
                // so a text search for one spelling will not find the other side of the pair.
                case TemplateVariableTypeService.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.StandarizedFixedFrequency;
                case TemplateVariableTypeService.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.StandarizedHarmonicFrequency;
                case TemplateVariableTypeService.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.StandarizedSidebandFrequency;
                case TemplateVariableTypeService.STRING:
                    return TemplateVariableType.String;
                case TemplateVariableTypeService.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TemperatureSource;
                case TemplateVariableTypeService.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TriggerValidator;
                case TemplateVariableTypeService.UNIT:
                    return TemplateVariableType.Unit;
                case TemplateVariableTypeService.VIBRATION_SOURCE:
                    return TemplateVariableType.VibrationSource;
                case TemplateVariableTypeService.VIBRATION_TYPE:
                    return TemplateVariableType.VibrationType;
                case TemplateVariableTypeService.TIME_RANGE:
                    return TemplateVariableType.TimeRange;
                case TemplateVariableTypeService.LDD_SETTINGS:
                    return TemplateVariableType.LddSettings;
                case TemplateVariableTypeService.RFC_SETTINGS:
                    return TemplateVariableType.RfcSettings;
                case TemplateVariableTypeService.OIL_SETTINGS:
                    return TemplateVariableType.OilSettings;
                case TemplateVariableTypeService.TEXT_AREA:
                    return TemplateVariableType.TextArea;
                case TemplateVariableTypeService.CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS:
                    return TemplateVariableType.ChannelMonitorCharacValueSettings;
                case TemplateVariableTypeService.CHANNEL_MONITOR_ALARM_SETTINGS:
                    return TemplateVariableType.ChannelMonitorAlarmSettings;
                // Service values without a case land here, including any member the service
                // enumeration has beyond the 44 pairs listed. The same NotDefined text is used as
                // in BusinessToService, so the message alone does not tell which direction of the
                // conversion failed.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion Methods
    }
}
