/*
 * Converts the business TemplateVariableType enumeration to and from the TemplateVariableType of
 * the SmartCheckV100 communication namespace, as the two overrides of EntityMapperTranslator, one
 * switch per direction. Each switch returns on its matching label and keeps no state, so a result
 * depends only on the value passed in. The 39 pairs in BusinessToService appear mirrored, in the
 * same order, in ServiceToBusiness, so translating a member out and back gives the same member. A
 * value with no case in either switch raises CommunicationTranslatorException with the NotDefined
 * text instead of falling back to some default member.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    /// <summary>
    /// Class to implement the enum translator for the TemplateVariableType attribute.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType>
    {
        /// <summary>
        /// Describes the error message text.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Translation between business and communication (<see cref="TemplateVariableType"/> to <see cref="ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType"/>).
        /// </summary>
        /// <param name="service"><see cref="IEntityTranslatorService"/>.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Translated value.</returns>
        /// <exception cref="CommunicationTranslatorException">Not defined template variable type.</exception>
        protected override ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // Every case returns at once, so nothing after the switch runs and no case falls
            // through to the next. For example, TemplateVariableType.BeltLength matches its case
            // and comes back as the V100 BELT_LENGTH.
            switch (value)
            {
                // Pairs are written out one by one rather than derived from names or numeric
                // values. A member added to either enum is therefore not translated until a case
                // for it is added here and its mirror is added in ServiceToBusiness.
                case TemplateVariableType.AdditionalChannel:
                    // The V100 type is written fully qualified because the unqualified
                    // TemplateVariableType in this file resolves to the business enum from the
                    // Basics.Enumerations using directive, and the V100 namespace is not imported
                    // here.
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.ADDITIONAL_CHANNEL;

                case TemplateVariableType.AlarmMapSettings:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.ALARM_MAP_SETTINGS;

                case TemplateVariableType.AlarmValueSettings:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.ALARM_VALUE_SETTINGS;

                // BandPassFilter, HighPassFilter and LowPassFilter map to V100 names written as
                // one word with no inner underscore (BANDPASS_FILTER, HIGHPASS_FILTER,
                // LOWPASS_FILTER). A new pair cannot be built by simply inserting underscores at
                // each capital; take the V100 name as it stands.
                case TemplateVariableType.BandPassFilter:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.BANDPASS_FILTER;

                case TemplateVariableType.Bearing:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.BEARING;

                case TemplateVariableType.BeltLength:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.BELT_LENGTH;

                // Boolean, Float, Integer and String follow the same one-to-one rule as the other
                // members, each mapping to the V100 member spelled as the same word in upper case.
                case TemplateVariableType.Boolean:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.BOOLEAN;

                case TemplateVariableType.CompressorFoot:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.COMPRESSOR_FOOT;

                case TemplateVariableType.FixedFrequency:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.FIXED_FREQUENCY;

                case TemplateVariableType.Float:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.FLOAT;

                case TemplateVariableType.FrequencyWindow:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.FREQUENCY_WINDOW;

                case TemplateVariableType.HighPassFilter:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.HIGHPASS_FILTER;

                case TemplateVariableType.Integer:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.INTEGER;

                case TemplateVariableType.LogicalInputChannel:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.LOGICAL_INPUT_CHANNEL;

                case TemplateVariableType.LowPassFilter:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.LOWPASS_FILTER;

                // The two machine-class members pair by these case labels alone, and the business
                // and V100 names are not spelled letter for letter alike. When changing either
                // pair, search for both names as they stand and change the mirror case in
                // ServiceToBusiness together with this one.
                case TemplateVariableType.MachineClassIso10816:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.MASCHINE_CLASS_ISO10816;

                case TemplateVariableType.MachineClassVdi3816:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.MASCHINE_CLASS_VDI3836;

                case TemplateVariableType.MultipleSelection:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.MULTIPLE_SELECTION;

                // The four NumberOf members are separate pairs, each with its own V100 member, so
                // none of them is merged with another or with Integer on the way out.
                case TemplateVariableType.NumberOfCouplingBolts:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;

                case TemplateVariableType.NumberOfFanBlades:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.NUMBER_OF_FAN_BLADES;

                case TemplateVariableType.NumberOfPumpBlades:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.NUMBER_OF_PUMP_BLADES;

                case TemplateVariableType.NumberOfTeeth:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.NUMBER_OF_TEETH;

                case TemplateVariableType.OutputChannel:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.OUTPUT_CHANNEL;

                case TemplateVariableType.PulleyDiameter:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.PULLEY_DIAMETER;

                case TemplateVariableType.SaveSettings:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SAVE_SETTINGS;

                // SheeveDiameter and SHEEVE_DIAMETER keep that spelling on both sides; renaming
                // only one enum breaks compilation of this label or its mirror until both cases
                // are updated.
                case TemplateVariableType.SheeveDiameter:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SHEEVE_DIAMETER;

                case TemplateVariableType.SignalType:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SIGNAL_TYPE;

                // SingleSelection and SingleSelectionRadio stay distinct: each has its own V100
                // member, and ServiceToBusiness returns each to its own business member.
                case TemplateVariableType.SingleSelection:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SINGLE_SELECTION;

                case TemplateVariableType.SingleSelectionRadio:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SINGLE_SELECTION_RADIO;

                case TemplateVariableType.SpeedSource:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SPEED_SOURCE;

                // The three Standarized members map to V100 members spelled STANDARDIZED. They
                // form three separate pairs, and none is folded into FixedFrequency, which has its
                // own pair above.
                case TemplateVariableType.StandarizedFixedFrequency:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;

                case TemplateVariableType.StandarizedHarmonicFrequency:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;

                case TemplateVariableType.StandarizedSidebandFrequency:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;

                case TemplateVariableType.String:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.STRING;

                case TemplateVariableType.TemperatureSource:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.TEMPERATURE_SOURCE;

                case TemplateVariableType.TriggerValidator:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.TRIGGER_VALIDATOR;

                case TemplateVariableType.Unit:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.UNIT;

                case TemplateVariableType.VibrationSource:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.VIBRATION_SOURCE;

                case TemplateVariableType.VibrationType:
                    return ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.VIBRATION_TYPE;

                // Reached for any value without a case above, such as a number cast to
                // TemplateVariableType that names no listed member. Throwing here, rather than
                // returning some member, keeps an unknown value from being passed on as a
                // different type.
                default:
                    // Exception
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Translation between communication and business (<see cref="ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType"/> to <see cref="TemplateVariableType"/>).
        /// </summary>
        /// <param name="service"><see cref="IEntityTranslatorService"/>.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Translated value.</returns>
        /// <exception cref="CommunicationTranslatorException">Not defined template variable type.</exception>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType value)
        {
            // Mirror of BusinessToService: switches on the V100 value and returns the business
            // member of the same pair. For example, V100 BELT_LENGTH returns
            // TemplateVariableType.BeltLength. The case list follows the same order as in
            // BusinessToService, so the two can be compared side by side when a pair is added or
            // changed.
            switch (value)
            {
                // Labels are constants of the V100 enum. C# rejects two labels with the same
                // constant in one switch, so each V100 member has at most one business counterpart
                // here.
                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.ADDITIONAL_CHANNEL:
                    // Here the unqualified TemplateVariableType is the business enum from the
                    // using directives, so the returned value is always a business member.
                    return TemplateVariableType.AdditionalChannel;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.AlarmMapSettings;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.AlarmValueSettings;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.BANDPASS_FILTER:
                    return TemplateVariableType.BandPassFilter;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.BEARING:
                    return TemplateVariableType.Bearing;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.BELT_LENGTH:
                    return TemplateVariableType.BeltLength;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.BOOLEAN:
                    return TemplateVariableType.Boolean;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.COMPRESSOR_FOOT:
                    return TemplateVariableType.CompressorFoot;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.FIXED_FREQUENCY:
                    return TemplateVariableType.FixedFrequency;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.FLOAT:
                    return TemplateVariableType.Float;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FrequencyWindow;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.HIGHPASS_FILTER:
                    return TemplateVariableType.HighPassFilter;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.INTEGER:
                    return TemplateVariableType.Integer;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LogicalInputChannel;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.LOWPASS_FILTER:
                    return TemplateVariableType.LowPassFilter;

                // MASCHINE_CLASS_ISO10816 and MASCHINE_CLASS_VDI3836 must return the same business
                // members that BusinessToService sends to them. Otherwise a round trip would
                // change the variable type.
                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.MASCHINE_CLASS_ISO10816:
                    return TemplateVariableType.MachineClassIso10816;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.MASCHINE_CLASS_VDI3836:
                    return TemplateVariableType.MachineClassVdi3816;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MultipleSelection;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NumberOfCouplingBolts;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NumberOfFanBlades;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NumberOfPumpBlades;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NumberOfTeeth;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OutputChannel;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.PULLEY_DIAMETER:
                    return TemplateVariableType.PulleyDiameter;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SAVE_SETTINGS:
                    return TemplateVariableType.SaveSettings;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SheeveDiameter;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SIGNAL_TYPE:
                    return TemplateVariableType.SignalType;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SINGLE_SELECTION:
                    return TemplateVariableType.SingleSelection;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SingleSelectionRadio;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.SPEED_SOURCE:
                    return TemplateVariableType.SpeedSource;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.StandarizedFixedFrequency;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.StandarizedHarmonicFrequency;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.StandarizedSidebandFrequency;

                // Written as TemplateVariableType.String, this names the business enum member, not
                // System.String.
                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.STRING:
                    return TemplateVariableType.String;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TemperatureSource;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TriggerValidator;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.UNIT:
                    return TemplateVariableType.Unit;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.VIBRATION_SOURCE:
                    return TemplateVariableType.VibrationSource;

                case ElsaFen.LibInternal.Communication.SmartCheckV100.TemplateVariableType.VIBRATION_TYPE:
                    return TemplateVariableType.VibrationType;

                // Any V100 value without a case above, such as a number cast to the V100 enum,
                // ends in this throw. It uses the same NotDefined text as the other direction, so
                // the message alone does not show which way the translation failed.
                default:
                    // Exception
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
