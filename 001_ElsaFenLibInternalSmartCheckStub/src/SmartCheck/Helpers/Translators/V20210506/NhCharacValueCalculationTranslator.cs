/*
 * Converts a characteristic-value calculation between the business entity NhCharacValueCalculation
 * and the service type CalculationTypeType. Both types hold one object in Item and an enum in
 * ItemElementName that says which kind of object Item is. Each direction switches on that enum,
 * passes Item to service.Translate with the target type for that kind, and also translates the
 * enum itself through the service. Nested items such as VDI3836Type and WellhausenCountsType are
 * the pairs mapped by the other translators in this folder. Any failure, including an unknown
 * choice, reaches the caller as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	/// <summary>
	/// The base class takes the business type first and the service type second, and the two
	/// overrides below cover the two directions. A choice listed in one switch but not the other
	/// translates one way and then falls to default and throws on the way back.
	/// </summary>
	public class NhCharacValueCalculationTranslator : EntityMapperTranslator<NhCharacValueCalculation, CalculationTypeType>
	{
		/// <summary>
		/// Picks the service type for Item from the business discriminator. For example, a value
		/// with ItemElementName Peak has Item translated to OffsetType and the discriminator
		/// translated to ItemChoiceType3, giving a CalculationTypeType whose Item and
		/// ItemElementName agree. Inside each initializer, Item is translated before the
		/// discriminator.
		/// </summary>
		protected override CalculationTypeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculation value)
		{
			// A null value throws NullReferenceException on the switch below, and the catch wraps
			// it the same way as a translation failure.
			try
			{
				switch (value.ItemElementName)
				{
					case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
						return new CalculationTypeType
						{
							Item = service.Translate<CalculatedCharacteristicValueType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					// These five choices assign Item as it stands, with no Translate call, so the
					// business object is placed on the service type without conversion. The
					// reverse switch does the same for the matching ItemChoiceType3 members.
					case CharacteristicValueCalcChoice.CarpetLevel:
					case CharacteristicValueCalcChoice.Dc:
					case CharacteristicValueCalcChoice.Peak2Peak:
					case CharacteristicValueCalcChoice.Trigger:
					case CharacteristicValueCalcChoice.Validator:
						return new CalculationTypeType
						{
							Item = value.Item,
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					// Crest factor, peak and time-signal RMS share one target type, OffsetType, so
					// they differ only in the discriminator that travels with them.
					case CharacteristicValueCalcChoice.Crestfactor:
					case CharacteristicValueCalcChoice.Peak:
					case CharacteristicValueCalcChoice.TimeSignalRms:
						return new CalculationTypeType
						{
							Item = service.Translate<OffsetType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.SpectralRms:
						return new CalculationTypeType
						{
							Item = service.Translate<SpectralRmsType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					// PeriodicValue and WellhausenCounts both map to WellhausenCountsType, whose
					// translator carries only ThresholdFactor. After translation, only the
					// discriminator tells the two choices apart.
					case CharacteristicValueCalcChoice.PeriodicValue:
					case CharacteristicValueCalcChoice.WellhausenCounts:
						return new CalculationTypeType
						{
							Item = service.Translate<WellhausenCountsType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.Iso10816:
						return new CalculationTypeType
						{
							Item = service.Translate<ISO10816Type>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					// VDI3836Type is the pair handled by
					// NhCharacValueCalculationVdi3836Translator, which maps the tooth count, the
					// speed and two enums.
					case CharacteristicValueCalcChoice.Vdi3836:
						return new CalculationTypeType
						{
							Item = service.Translate<VDI3836Type>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.ConditionGuard:
						return new CalculationTypeType
						{
							Item = service.Translate<ConditionGuardType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.LoadDurationDistribution:
						return new CalculationTypeType
						{
							Item = service.Translate<LoadDurationDistributionType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.RainflowCount:
						return new CalculationTypeType
						{
							Item = service.Translate<RainflowCountType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.ChannelMonitor:
						return new CalculationTypeType
						{
							Item = service.Translate<ChannelMonitorType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
						return new CalculationTypeType
						{
							Item = service.Translate<OilLifeTimeEstimateType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.OilTemperatureMonitor:
						return new CalculationTypeType
						{
							Item = service.Translate<OilTemperatureMonitorType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.OilTemperatureOverrun:
						return new CalculationTypeType
						{
							Item = service.Translate<OilTemperatureOverrunType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.OilThetaEquivalent:
						return new CalculationTypeType
						{
							Item = service.Translate<OilThetaEquivalentType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.HourMeter:
						return new CalculationTypeType
						{
							Item = service.Translate<HourMeterType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					case CharacteristicValueCalcChoice.OilTotalUsageTime:
						return new CalculationTypeType
						{
							Item = service.Translate<OilTotalUsageTimeType>(value.Item),
							ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
						};
					// Any enum member not listed above lands here. Because the throw sits inside
					// the try, the catch below wraps it, and this "No choice" message ends up as
					// the InnerException.
					default:
						throw new CommunicationTranslatorException(
							$"No choice for translator: {typeof (NhCharacValueCalculation)}");
				}
			}
			catch (Exception ex)
			{
				// Every exception from the switch or from service.Translate is wrapped with the
				// business type named in the message, and the original is kept as InnerException.
				// Callers therefore see one exception type, whatever failed.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculation)}", ex);
			}
		}

		/// <summary>
		/// Mirror of BusinessToService, keyed on ItemChoiceType3. The service enum spells some
		/// members differently from the business enum (DC, Peak2peak and ISO10816 against Dc,
		/// Peak2Peak and Iso10816), and the discriminator is mapped through service.Translate in
		/// this direction as well.
		/// </summary>
		protected override NhCharacValueCalculation ServiceToBusiness(IEntityTranslatorService service, CalculationTypeType value)
		{
			try
			{
				switch (value.ItemElementName)
				{
					case ItemChoiceType3.CalculatedCharacteristicValue:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationCalculatedCharacValue>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					// As in the forward direction, these five choices assign Item without
					// translating it.
					case ItemChoiceType3.CarpetLevel:
					case ItemChoiceType3.DC:
					case ItemChoiceType3.Peak2peak:
					case ItemChoiceType3.Trigger:
					case ItemChoiceType3.Validator:
						return new NhCharacValueCalculation
						{
							Item = value.Item,
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					// Crest factor, peak and time-signal RMS all come back as
					// NhCharacValueCalculationOffset.
					case ItemChoiceType3.Crestfactor:
					case ItemChoiceType3.Peak:
					case ItemChoiceType3.TimeSignalRms:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationOffset>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.SpectralRms:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationSpectralRms>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					// Both choices produce NhCharacValueCalculationWellhausenCounts, and only the
					// translated discriminator distinguishes a periodic value from Wellhausen
					// counts.
					case ItemChoiceType3.PeriodicValue:
					case ItemChoiceType3.WellhausenCounts:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationWellhausenCounts>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.ISO10816:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationIso10816>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.VDI3836:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationVdi3836>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.ConditionGuard:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationConditionGuard>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.LoadDurationDistribution:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationLoadDurationDistribution>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.RainflowCount:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationRainflowCount>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.ChannelMonitor:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationChannelMonitor>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.OilLifeTimeEstimate:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationOilLifeTimeEstimate>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.OilTemperatureMonitor:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationOilTemperatureMonitor>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.OilTemperatureOverrun:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationOilTemperatureOverrun>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.OilThetaEquivalent:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationOilThetaEquivalent>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.HourMeter:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationHourMeter>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					case ItemChoiceType3.OilTotalUsageTime:
						return new NhCharacValueCalculation
						{
							Item = service.Translate<NhCharacValueCalculationOilTotalUsageTime>(value.Item),
							ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
						};
					// An unlisted service choice throws here and is wrapped again by the catch, as
					// in BusinessToService.
					default:
						throw new CommunicationTranslatorException(
							$"No choice for translator: {typeof(CalculationTypeType)}");
				}
			}
			catch (Exception ex)
			{
				// The message names CalculationTypeType, the input type of this direction, so it
				// shows which direction failed.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(CalculationTypeType)}", ex);
			}
		}
	}
}
