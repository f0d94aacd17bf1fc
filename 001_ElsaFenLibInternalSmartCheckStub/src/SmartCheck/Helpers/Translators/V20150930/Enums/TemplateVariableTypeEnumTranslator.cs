/*
 * Converts template variable types between the business TemplateVariableType enum and the
 * V20150930 service enum of the same simple name. The service enum is imported under the alias
 * TemplateVariableTypeType so that both can be named in one file. BusinessToService and
 * ServiceToBusiness list the same 37 pairs in the same alphabetical order, one switch for each
 * direction, so each value survives a round trip. Values outside the list throw
 * CommunicationTranslatorException carrying NotDefined instead of falling back to a default.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using TemplateVariableTypeType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.TemplateVariableType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class TemplateVariableTypeEnumTranslator : EntityMapperTranslator<TemplateVariableType, TemplateVariableTypeType>
	{
		/// <summary>
		/// Both directions throw this same message, so the text alone does not show whether a
		/// business value or a service value was rejected.
		/// </summary>
		private const string NotDefined = "Not defined template variable type";
		/// <summary>
		/// The cases run in alphabetical order of the business members and match ServiceToBusiness
		/// line for line. A new member must be added to both switches; otherwise it reaches default
		/// and throws in the direction that lacks it.
		/// </summary>
		protected override TemplateVariableTypeType BusinessToService ( IEntityTranslatorService service , 
                                                                        TemplateVariableType value )
		{
			switch ( value )
			{
				case TemplateVariableType.AdditionalChannel:
					return TemplateVariableTypeType.ADDITIONAL_CHANNEL;
					
				case TemplateVariableType.AlarmMapSettings:
					return TemplateVariableTypeType.ALARM_MAP_SETTINGS;
					
				case TemplateVariableType.AlarmValueSettings:
					return TemplateVariableTypeType.ALARM_VALUE_SETTINGS;
					
				// Service names are not a mechanical upper-snake-casing of business names.
				// BandPassFilter becomes BANDPASS_FILTER, not BAND_PASS_FILTER, and HighPassFilter
				// and LowPassFilter follow the same pattern, so each pair must be matched
				// explicitly.
				case TemplateVariableType.BandPassFilter:
					return TemplateVariableTypeType.BANDPASS_FILTER;
					
				case TemplateVariableType.Bearing:
					return TemplateVariableTypeType.BEARING;
					
				case TemplateVariableType.BeltLength:
					return TemplateVariableTypeType.BELT_LENGTH;
					
				// Boolean, Float, Integer and String here are members of the two enums, not the C#
				// types of the same names, and they map like every other pair.
				case TemplateVariableType.Boolean:
					return TemplateVariableTypeType.BOOLEAN;
					
				case TemplateVariableType.CompressorFoot:
					return TemplateVariableTypeType.COMPRESSOR_FOOT;
					
				case TemplateVariableType.FixedFrequency:
					return TemplateVariableTypeType.FIXED_FREQUENCY;
					
				case TemplateVariableType.Float:
					return TemplateVariableTypeType.FLOAT;
					
				case TemplateVariableType.FrequencyWindow:
					return TemplateVariableTypeType.FREQUENCY_WINDOW;
					
				case TemplateVariableType.HighPassFilter:
					return TemplateVariableTypeType.HIGHPASS_FILTER;
					
				case TemplateVariableType.Integer:
					return TemplateVariableTypeType.INTEGER;
					
				case TemplateVariableType.LogicalInputChannel:
					return TemplateVariableTypeType.LOGICAL_INPUT_CHANNEL;
					
				case TemplateVariableType.LowPassFilter:
					return TemplateVariableTypeType.LOWPASS_FILTER;
					
				case TemplateVariableType.MultipleSelection:
					return TemplateVariableTypeType.MULTIPLE_SELECTION;
					
				case TemplateVariableType.NumberOfCouplingBolts:
					return TemplateVariableTypeType.NUMBER_OF_COUPLING_BOLTS;
					
				case TemplateVariableType.NumberOfFanBlades:
					return TemplateVariableTypeType.NUMBER_OF_FAN_BLADES;
					
				case TemplateVariableType.NumberOfPumpBlades:
					return TemplateVariableTypeType.NUMBER_OF_PUMP_BLADES;
					
				case TemplateVariableType.NumberOfTeeth:
					return TemplateVariableTypeType.NUMBER_OF_TEETH;
					
				case TemplateVariableType.OutputChannel:
					return TemplateVariableTypeType.OUTPUT_CHANNEL;
					
				case TemplateVariableType.PulleyDiameter:
					return TemplateVariableTypeType.PULLEY_DIAMETER;
					
				case TemplateVariableType.SaveSettings:
					return TemplateVariableTypeType.SAVE_SETTINGS;
					
				case TemplateVariableType.SheeveDiameter:
					return TemplateVariableTypeType.SHEEVE_DIAMETER;
					
				case TemplateVariableType.SignalType:
					return TemplateVariableTypeType.SIGNAL_TYPE;
					
				case TemplateVariableType.SingleSelection:
					return TemplateVariableTypeType.SINGLE_SELECTION;
					
				// SingleSelectionRadio is a separate member from SingleSelection and has its own
				// service value, so the two stay distinct after a round trip.
				case TemplateVariableType.SingleSelectionRadio:
					return TemplateVariableTypeType.SINGLE_SELECTION_RADIO;
					
				case TemplateVariableType.SpeedSource:
					return TemplateVariableTypeType.SPEED_SOURCE;
					
				// The business members spelled Standarized pair with service members spelled
				// STANDARDIZED. Matching by converted name would miss these three, so the mapping
				// has to stay explicit.
				case TemplateVariableType.StandarizedFixedFrequency:
					return TemplateVariableTypeType.STANDARDIZED_FIXED_FREQUENCY;
					
				case TemplateVariableType.StandarizedHarmonicFrequency:
					return TemplateVariableTypeType.STANDARDIZED_HARMONIC_FREQUENCY;
					
				case TemplateVariableType.StandarizedSidebandFrequency:
					return TemplateVariableTypeType.STANDARDIZED_SIDEBAND_FREQUENCY;
					
				case TemplateVariableType.String:
					return TemplateVariableTypeType.STRING;
					
				case TemplateVariableType.TemperatureSource:
					return TemplateVariableTypeType.TEMPERATURE_SOURCE;
					
				case TemplateVariableType.TriggerValidator:
					return TemplateVariableTypeType.TRIGGER_VALIDATOR;
					
				case TemplateVariableType.Unit:
					return TemplateVariableTypeType.UNIT;
					
				case TemplateVariableType.VibrationSource:
					return TemplateVariableTypeType.VIBRATION_SOURCE;
					
				case TemplateVariableType.VibrationType:
					return TemplateVariableTypeType.VIBRATION_TYPE;
					
				// This branch is reached by any business value without a case above, for instance
				// an integer cast to the enum that matches no member. No default mapping is
				// chosen, and the call fails.
				default:
					throw new CommunicationTranslatorException ( NotDefined );
			}
		}
		/// <summary>
		/// This is the inverse of BusinessToService. For each of the 37 pairs, converting a value
		/// there and then here returns it unchanged, for example Bearing becomes BEARING and then
		/// Bearing again.
		/// </summary>
		protected override TemplateVariableType ServiceToBusiness ( IEntityTranslatorService service , 
                                                                   TemplateVariableTypeType value )
		{
			switch ( value )
			{
				case TemplateVariableTypeType.ADDITIONAL_CHANNEL:
					return TemplateVariableType.AdditionalChannel;
					
				case TemplateVariableTypeType.ALARM_MAP_SETTINGS:
					return TemplateVariableType.AlarmMapSettings;
					
				case TemplateVariableTypeType.ALARM_VALUE_SETTINGS:
					return TemplateVariableType.AlarmValueSettings;
					
				// This reverses the name gap in BusinessToService. BANDPASS_FILTER,
				// HIGHPASS_FILTER and LOWPASS_FILTER return the business members that write Pass
				// as a separate word.
				case TemplateVariableTypeType.BANDPASS_FILTER:
					return TemplateVariableType.BandPassFilter;
					
				case TemplateVariableTypeType.BEARING:
					return TemplateVariableType.Bearing;
					
				case TemplateVariableTypeType.BELT_LENGTH:
					return TemplateVariableType.BeltLength;
					
				case TemplateVariableTypeType.BOOLEAN:
					return TemplateVariableType.Boolean;
					
				case TemplateVariableTypeType.COMPRESSOR_FOOT:
					return TemplateVariableType.CompressorFoot;
					
				case TemplateVariableTypeType.FIXED_FREQUENCY:
					return TemplateVariableType.FixedFrequency;
					
				case TemplateVariableTypeType.FLOAT:
					return TemplateVariableType.Float;
					
				case TemplateVariableTypeType.FREQUENCY_WINDOW:
					return TemplateVariableType.FrequencyWindow;
					
				case TemplateVariableTypeType.HIGHPASS_FILTER:
					return TemplateVariableType.HighPassFilter;
					
				case TemplateVariableTypeType.INTEGER:
					return TemplateVariableType.Integer;
					
				case TemplateVariableTypeType.LOGICAL_INPUT_CHANNEL:
					return TemplateVariableType.LogicalInputChannel;
					
				case TemplateVariableTypeType.LOWPASS_FILTER:
					return TemplateVariableType.LowPassFilter;
					
				case TemplateVariableTypeType.MULTIPLE_SELECTION:
					return TemplateVariableType.MultipleSelection;
					
				case TemplateVariableTypeType.NUMBER_OF_COUPLING_BOLTS:
					return TemplateVariableType.NumberOfCouplingBolts;
					
				case TemplateVariableTypeType.NUMBER_OF_FAN_BLADES:
					return TemplateVariableType.NumberOfFanBlades;
					
				case TemplateVariableTypeType.NUMBER_OF_PUMP_BLADES:
					return TemplateVariableType.NumberOfPumpBlades;
					
				case TemplateVariableTypeType.NUMBER_OF_TEETH:
					return TemplateVariableType.NumberOfTeeth;
					
				case TemplateVariableTypeType.OUTPUT_CHANNEL:
					return TemplateVariableType.OutputChannel;
					
				case TemplateVariableTypeType.PULLEY_DIAMETER:
					return TemplateVariableType.PulleyDiameter;
					
				case TemplateVariableTypeType.SAVE_SETTINGS:
					return TemplateVariableType.SaveSettings;
					
				case TemplateVariableTypeType.SHEEVE_DIAMETER:
					return TemplateVariableType.SheeveDiameter;
					
				case TemplateVariableTypeType.SIGNAL_TYPE:
					return TemplateVariableType.SignalType;
					
				case TemplateVariableTypeType.SINGLE_SELECTION:
					return TemplateVariableType.SingleSelection;
					
				case TemplateVariableTypeType.SINGLE_SELECTION_RADIO:
					return TemplateVariableType.SingleSelectionRadio;
					
				case TemplateVariableTypeType.SPEED_SOURCE:
					return TemplateVariableType.SpeedSource;
					
				// The three STANDARDIZED_ members return the Standarized business members, which
				// closes the round trip for the pairs matched explicitly in BusinessToService.
				case TemplateVariableTypeType.STANDARDIZED_FIXED_FREQUENCY:
					return TemplateVariableType.StandarizedFixedFrequency;
					
				case TemplateVariableTypeType.STANDARDIZED_HARMONIC_FREQUENCY:
					return TemplateVariableType.StandarizedHarmonicFrequency;
					
				case TemplateVariableTypeType.STANDARDIZED_SIDEBAND_FREQUENCY:
					return TemplateVariableType.StandarizedSidebandFrequency;
					
				case TemplateVariableTypeType.STRING:
					return TemplateVariableType.String;
					
				case TemplateVariableTypeType.TEMPERATURE_SOURCE:
					return TemplateVariableType.TemperatureSource;
					
				case TemplateVariableTypeType.TRIGGER_VALIDATOR:
					return TemplateVariableType.TriggerValidator;
					
				case TemplateVariableTypeType.UNIT:   
					return TemplateVariableType.Unit;
					
				case TemplateVariableTypeType.VIBRATION_SOURCE:
					return TemplateVariableType.VibrationSource;
					
				case TemplateVariableTypeType.VIBRATION_TYPE:
					return TemplateVariableType.VibrationType;
					
				// A service value that is not among the 37 listed throws here with the same
				// NotDefined message as the forward switch, for example one cast from an
				// out-of-range integer.
				default:
					throw new CommunicationTranslatorException ( NotDefined );
			}
		}
	}
}
