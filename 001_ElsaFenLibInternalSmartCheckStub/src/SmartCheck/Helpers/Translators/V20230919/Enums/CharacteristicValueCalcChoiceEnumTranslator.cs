/*
 * Translates the choice of characteristic-value calculation between the business
 * CharacteristicValueCalcChoice enum and the SmartCheckV20230919 ItemChoiceType3 enum.
 * BusinessToService and ServiceToBusiness each switch over the same 26 pairs, so every mapped
 * value survives a round trip unchanged. Four pairs are spelled differently on the two sides:
 * Dc/DC, Iso10816/ISO10816, Peak2Peak/Peak2peak and Vdi3836/VDI3836. Converting by member-name
 * text would therefore fail for those four. Any value without a case throws
 * CommunicationTranslatorException with the NotDefined message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
	/// <summary>
	/// The class holds no fields besides a constant, and all of its work happens in the two
	/// overrides.
	/// </summary>
	public  class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<CharacteristicValueCalcChoice, SmartCheckStub.SmartCheckV20230919.ItemChoiceType3>
	{
		/// <summary>
		/// Both default branches share this message, and it does not include the offending value.
		/// </summary>
		private const string NotDefined = "Not defined characteristic value choice";
		/// <summary>
		/// Maps each business member to the service member with the same meaning. The switch covers
		/// 26 members, and the order of the cases carries no meaning.
		/// </summary>
		protected override SmartCheckStub.SmartCheckV20230919.ItemChoiceType3 BusinessToService(IEntityTranslatorService service, CharacteristicValueCalcChoice value)
		{
			switch(value)
			{
				// No case consults service; each returns a fixed constant, so the result depends
				// on value alone.
				case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.CalculatedCharacteristicValue;
				case CharacteristicValueCalcChoice.CarpetLevel:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.CarpetLevel;
				case CharacteristicValueCalcChoice.ConditionGuard:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.ConditionGuard;
				case CharacteristicValueCalcChoice.Crestfactor:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Crestfactor;
                case CharacteristicValueCalcChoice.SignedPeak:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.SignedPeak;
                // The casing differs here: business Dc becomes service DC, and ServiceToBusiness
                // turns DC back into Dc.
                case CharacteristicValueCalcChoice.Dc:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.DC;
				// Iso10816 maps to ISO10816; only the casing changes.
				case CharacteristicValueCalcChoice.Iso10816:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.ISO10816;
				case CharacteristicValueCalcChoice.Peak:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Peak;
				// Peak2Peak maps to Peak2peak, where the lower-case p is the service spelling.
				case CharacteristicValueCalcChoice.Peak2Peak:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Peak2peak;
				case CharacteristicValueCalcChoice.PeriodicValue:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.PeriodicValue;
				case CharacteristicValueCalcChoice.SpectralRms:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.SpectralRms;
				case CharacteristicValueCalcChoice.TimeSignalRms:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.TimeSignalRms;
				case CharacteristicValueCalcChoice.Trigger:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Trigger;
				// Vdi3836 maps to VDI3836, and the reverse case restores Vdi3836.
				case CharacteristicValueCalcChoice.Vdi3836:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.VDI3836;
				case CharacteristicValueCalcChoice.Validator:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Validator;
				case CharacteristicValueCalcChoice.WellhausenCounts:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.WellhausenCounts;
                // Every member added to this switch also needs a matching case in
                // ServiceToBusiness. Otherwise the value can be sent but throws when read back.
                case CharacteristicValueCalcChoice.ChannelMonitor:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.ChannelMonitor;
                case CharacteristicValueCalcChoice.LoadDurationDistribution:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.LoadDurationDistribution;
                case CharacteristicValueCalcChoice.RainflowCount:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.RainflowCount;
                case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.OilLifeTimeEstimate;
                case CharacteristicValueCalcChoice.OilTemperatureMonitor:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.OilTemperatureMonitor;
                case CharacteristicValueCalcChoice.OilTemperatureOverrun:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.OilTemperatureOverrun;
                case CharacteristicValueCalcChoice.OilThetaEquivalent:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.OilThetaEquivalent;
                case CharacteristicValueCalcChoice.HourMeter:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.HourMeter;
                case CharacteristicValueCalcChoice.OilTotalUsageTime:
					return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.OilTotalUsageTime;
                case CharacteristicValueCalcChoice.Kurtosis:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Kurtosis;
                // Reached by any business value outside the 26 cases. Examples are an integer cast
                // to CharacteristicValueCalcChoice that names no member, or a member added to the
                // enum without a case here.
                default:
					throw new CommunicationTranslatorException(NotDefined);

			}
		}

		/// <summary>
		/// Reverses BusinessToService. For example, ItemChoiceType3.Peak2peak returns
		/// CharacteristicValueCalcChoice.Peak2Peak, which BusinessToService turns back into
		/// Peak2peak.
		/// </summary>
		protected override CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20230919.ItemChoiceType3 value)
		{
			switch (value)
			{
				// Service names match the business names except for the four spelling pairs
				// handled in BusinessToService.
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.CalculatedCharacteristicValue:
					return CharacteristicValueCalcChoice.CalculatedCharacteristicValue;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.CarpetLevel:
					return CharacteristicValueCalcChoice.CarpetLevel;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.ConditionGuard:
					return CharacteristicValueCalcChoice.ConditionGuard;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Crestfactor:
					return CharacteristicValueCalcChoice.Crestfactor;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.SignedPeak:
					return CharacteristicValueCalcChoice.SignedPeak;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.DC:
					return CharacteristicValueCalcChoice.Dc;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.ISO10816:
					return CharacteristicValueCalcChoice.Iso10816;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Peak:
					return CharacteristicValueCalcChoice.Peak;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Peak2peak:
					return CharacteristicValueCalcChoice.Peak2Peak;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.PeriodicValue:
					return CharacteristicValueCalcChoice.PeriodicValue;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.SpectralRms:
					return CharacteristicValueCalcChoice.SpectralRms;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.TimeSignalRms:
					return CharacteristicValueCalcChoice.TimeSignalRms;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Trigger:
					return CharacteristicValueCalcChoice.Trigger;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.VDI3836:
					return CharacteristicValueCalcChoice.Vdi3836;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Validator:
					return CharacteristicValueCalcChoice.Validator;
				case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.WellhausenCounts:
					return CharacteristicValueCalcChoice.WellhausenCounts;
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.ChannelMonitor:
                    return CharacteristicValueCalcChoice.ChannelMonitor;
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.LoadDurationDistribution:
                    return CharacteristicValueCalcChoice.LoadDurationDistribution;
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.RainflowCount:
                    return CharacteristicValueCalcChoice.RainflowCount;
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.OilLifeTimeEstimate:
                    return CharacteristicValueCalcChoice.OilLifeTimeEstimate;
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.OilTemperatureMonitor:
                    return CharacteristicValueCalcChoice.OilTemperatureMonitor;
                // OilThetaEquivalent and OilTemperatureOverrun appear here in the opposite order
                // to BusinessToService. The pairs are the same, so the round trip still holds.
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.OilThetaEquivalent:
                    return CharacteristicValueCalcChoice.OilThetaEquivalent;
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.OilTemperatureOverrun:
                    return CharacteristicValueCalcChoice.OilTemperatureOverrun;
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.HourMeter:
					return CharacteristicValueCalcChoice.HourMeter;
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.OilTotalUsageTime:
					return CharacteristicValueCalcChoice.OilTotalUsageTime;
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType3.Kurtosis:
                    return CharacteristicValueCalcChoice.Kurtosis;
                // Catches service values with no case, such as an ItemChoiceType3 member added
                // without a case here or a number cast to the enum. An unknown choice therefore
                // throws instead of becoming some business value.
                default:
					throw new CommunicationTranslatorException(NotDefined);
            }
		}
	}
}
