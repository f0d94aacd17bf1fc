namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    using Basics.EntityTranslator.Helpers;
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Maps every template variable kind one to one between the business enum and the version 1.6.0
    /// service enum. Each member is matched by its case label, never by its numeric value, so the
    /// two enums may list their members in different orders or with different backing numbers
    /// without breaking anything. A member added to either enum must get a case in both switches
    /// below. Otherwise that kind fails at run time in one direction only, and nothing warns at
    /// build time.
    /// </summary>
    public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType>
    {
        /// <summary>
        /// This one message is shared by both directions. When it appears, it does not say which
        /// side held the unmapped value or what that value was, so check the call site to tell them
        /// apart.
        /// </summary>
        private const string NotDefined = "Not defined template variable type";

        /// <summary>
        /// Converts a business value before it is sent to the device web service. The service
        /// parameter is not read here, because each case is a direct member-to-member mapping that
        /// needs no other translator.
        /// </summary>
        protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType BusinessToService(IEntityTranslatorService service, TemplateVariableType value)
        {
            // The cases are listed alphabetically rather than in declaration order. Keep that
            // order when adding a kind, so the two switches can be compared line by line and a
            // member missing from one of them stands out.
            switch (value)
            {
                // Each returned member has the same name as the matched business member. The
                // mapping stays an identity by name, with no renaming or merging of kinds across
                // the boundary.
                case TemplateVariableType.ADDITIONAL_CHANNEL:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ADDITIONAL_CHANNEL;
                case TemplateVariableType.ALARM_MAP_SETTINGS:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ALARM_MAP_SETTINGS;
                case TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ALARM_VALUE_SETTINGS;
                case TemplateVariableType.BANDPASS_FILTER:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BANDPASS_FILTER;
                case TemplateVariableType.BEARING:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BEARING;
                case TemplateVariableType.BELT_LENGTH:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BELT_LENGTH;
                case TemplateVariableType.BOOLEAN:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BOOLEAN;
                case TemplateVariableType.COMPRESSOR_FOOT:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.COMPRESSOR_FOOT;
                case TemplateVariableType.FIXED_FREQUENCY:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FIXED_FREQUENCY;
                case TemplateVariableType.FLOAT:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FLOAT;
                case TemplateVariableType.FREQUENCY_WINDOW:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FREQUENCY_WINDOW;
                case TemplateVariableType.HIGHPASS_FILTER:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.HIGHPASS_FILTER;
                case TemplateVariableType.INTEGER:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.INTEGER;
                case TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case TemplateVariableType.LOWPASS_FILTER:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.LOWPASS_FILTER;
                case TemplateVariableType.MULTIPLE_SELECTION:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.MULTIPLE_SELECTION;
                case TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case TemplateVariableType.NUMBER_OF_TEETH:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_TEETH;
                case TemplateVariableType.OUTPUT_CHANNEL:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.OUTPUT_CHANNEL;
                case TemplateVariableType.PULLEY_DIAMETER:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.PULLEY_DIAMETER;
                case TemplateVariableType.SAVE_SETTINGS:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SAVE_SETTINGS;
                // SHEEVE_DIAMETER is spelled the same on both sides. Renaming it on one side alone
                // breaks the build here, rather than silently changing the mapping.
                case TemplateVariableType.SHEEVE_DIAMETER:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SHEEVE_DIAMETER;
                case TemplateVariableType.SIGNAL_TYPE:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SIGNAL_TYPE;
                case TemplateVariableType.SINGLE_SELECTION:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SINGLE_SELECTION;
                // SINGLE_SELECTION_RADIO is a member of its own, not a variant of
                // SINGLE_SELECTION, and it keeps its own case in both directions.
                case TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SINGLE_SELECTION_RADIO;
                case TemplateVariableType.SPEED_SOURCE:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SPEED_SOURCE;
                // The three STANDARDIZED_ kinds each map to their own service member. None of them
                // falls back to FIXED_FREQUENCY.
                case TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case TemplateVariableType.STRING:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STRING;
                case TemplateVariableType.TEMPERATURE_SOURCE:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.TEMPERATURE_SOURCE;
                case TemplateVariableType.TRIGGER_VALIDATOR:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.TRIGGER_VALIDATOR;
                case TemplateVariableType.UNIT:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.UNIT;
                case TemplateVariableType.VIBRATION_SOURCE:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.VIBRATION_SOURCE;
                case TemplateVariableType.VIBRATION_TYPE:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.VIBRATION_TYPE;
                // Reached by a business member that has no case above, or by any integer cast to
                // the enum that names no member. No default service value is ever returned in its
                // place, so the caller always gets a value that was mapped on purpose, or an
                // exception.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Converts a value received from the device web service into the business model. Like the
        /// outgoing direction, this is a pure switch with no side effects. For a given input it
        /// either returns the same result every time or throws.
        /// </summary>
        protected override TemplateVariableType ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType value)
        {
            // Must cover the same set of kinds as the switch above. If this side has a case the
            // other lacks, values read from the device can no longer be written back, and the
            // reverse also holds.
            switch (value)
            {
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ADDITIONAL_CHANNEL:
                    return TemplateVariableType.ADDITIONAL_CHANNEL;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ALARM_MAP_SETTINGS:
                    return TemplateVariableType.ALARM_MAP_SETTINGS;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.ALARM_VALUE_SETTINGS:
                    return TemplateVariableType.ALARM_VALUE_SETTINGS;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BANDPASS_FILTER:
                    return TemplateVariableType.BANDPASS_FILTER;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BEARING:
                    return TemplateVariableType.BEARING;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BELT_LENGTH:
                    return TemplateVariableType.BELT_LENGTH;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.BOOLEAN:
                    return TemplateVariableType.BOOLEAN;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.COMPRESSOR_FOOT:
                    return TemplateVariableType.COMPRESSOR_FOOT;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FIXED_FREQUENCY:
                    return TemplateVariableType.FIXED_FREQUENCY;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FLOAT:
                    return TemplateVariableType.FLOAT;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.FREQUENCY_WINDOW:
                    return TemplateVariableType.FREQUENCY_WINDOW;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.HIGHPASS_FILTER:
                    return TemplateVariableType.HIGHPASS_FILTER;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.INTEGER:
                    return TemplateVariableType.INTEGER;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.LOGICAL_INPUT_CHANNEL:
                    return TemplateVariableType.LOGICAL_INPUT_CHANNEL;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.LOWPASS_FILTER:
                    return TemplateVariableType.LOWPASS_FILTER;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.MULTIPLE_SELECTION:
                    return TemplateVariableType.MULTIPLE_SELECTION;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_COUPLING_BOLTS:
                    return TemplateVariableType.NUMBER_OF_COUPLING_BOLTS;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_FAN_BLADES:
                    return TemplateVariableType.NUMBER_OF_FAN_BLADES;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_PUMP_BLADES:
                    return TemplateVariableType.NUMBER_OF_PUMP_BLADES;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.NUMBER_OF_TEETH:
                    return TemplateVariableType.NUMBER_OF_TEETH;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.OUTPUT_CHANNEL:
                    return TemplateVariableType.OUTPUT_CHANNEL;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.PULLEY_DIAMETER:
                    return TemplateVariableType.PULLEY_DIAMETER;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SAVE_SETTINGS:
                    return TemplateVariableType.SAVE_SETTINGS;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SHEEVE_DIAMETER:
                    return TemplateVariableType.SHEEVE_DIAMETER;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SIGNAL_TYPE:
                    return TemplateVariableType.SIGNAL_TYPE;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SINGLE_SELECTION:
                    return TemplateVariableType.SINGLE_SELECTION;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SINGLE_SELECTION_RADIO:
                    return TemplateVariableType.SINGLE_SELECTION_RADIO;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.SPEED_SOURCE:
                    return TemplateVariableType.SPEED_SOURCE;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_FIXED_FREQUENCY;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_HARMONIC_FREQUENCY;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY:
                    return TemplateVariableType.STANDARDIZED_SIDEBAND_FREQUENCY;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.STRING:
                    return TemplateVariableType.STRING;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.TEMPERATURE_SOURCE:
                    return TemplateVariableType.TEMPERATURE_SOURCE;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.TRIGGER_VALIDATOR:
                    return TemplateVariableType.TRIGGER_VALIDATOR;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.UNIT:
                    return TemplateVariableType.UNIT;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.VIBRATION_SOURCE:
                    return TemplateVariableType.VIBRATION_SOURCE;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TemplateVariableType.VIBRATION_TYPE:
                    return TemplateVariableType.VIBRATION_TYPE;
                // Reached when the service enum holds a member with no case here, or holds an
                // undefined numeric value. The value is rejected with an exception instead of
                // being replaced by a guessed business kind.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
