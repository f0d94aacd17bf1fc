/*
 * Converts the calculation part of a characteristic value configuration. This is a choice element
 * made of an Item object and an ItemElementName tag that says which kind of calculation Item
 * holds. Both directions switch on the tag, translate Item through the service into the matching
 * type on the other side, and translate the tag itself into the other side's enum. Nested calls
 * reach other translators; for example, the spectral RMS one in turn asks for its band arrays. A
 * tag that has no case throws, and every error leaves the method as a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhCharacValueCalculationTranslator : EntityMapperTranslator<NhCharacValueCalculation, CharacteristicValueConfigDetailsXmlTypeCalculationType>
	{
		protected override CharacteristicValueConfigDetailsXmlTypeCalculationType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculation value)
		{
			try
			{
				// Example: if ItemElementName is SpectralRms, Item is passed to the service as
				// CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms. The result
				// also carries the tag translated to ItemChoiceType2, so Item and tag still agree
				// on the contract side.
				switch (value.ItemElementName)
				{
				// Each case translates the tag with the same call. A new calculation kind needs a
				// case here and a matching case in ServiceToBusiness, otherwise it reaches the
				// default branch.
				case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
					return new CharacteristicValueConfigDetailsXmlTypeCalculationType
					{
						Item = service.Translate<CalculatedCharacteristicValueType>(value.Item),
						ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
					};
				// These three kinds carry Item across unchanged, with no service call. The same
				// object goes into the result, so whatever type it has on this side is what the
				// other side receives.
				case CharacteristicValueCalcChoice.CarpetLevel:
				case CharacteristicValueCalcChoice.Dc:
				case CharacteristicValueCalcChoice.Peak2Peak:
					return new CharacteristicValueConfigDetailsXmlTypeCalculationType
					{
						Item = value.Item,
						ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
					};
				// Crestfactor, Peak and TimeSignalRms share one offset type on each side.
				case CharacteristicValueCalcChoice.Crestfactor:
				case CharacteristicValueCalcChoice.Peak:
				case CharacteristicValueCalcChoice.TimeSignalRms:
					return new CharacteristicValueConfigDetailsXmlTypeCalculationType
					{
						Item = service.Translate<OffsetType>(value.Item),
						ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
					};
				case CharacteristicValueCalcChoice.SpectralRms:
					return new CharacteristicValueConfigDetailsXmlTypeCalculationType
					{
						Item = service.Translate<CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms>(value.Item),
						ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
					};
				// PeriodicValue uses the same WellhausenCountsType as WellhausenCounts, and
				// ServiceToBusiness likewise pairs both with one business type.
				case CharacteristicValueCalcChoice.PeriodicValue:
				case CharacteristicValueCalcChoice.WellhausenCounts:
					return new CharacteristicValueConfigDetailsXmlTypeCalculationType
					{
						Item = service.Translate<WellhausenCountsType>(value.Item),
						ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
					};
				case CharacteristicValueCalcChoice.Iso10816:
					return new CharacteristicValueConfigDetailsXmlTypeCalculationType
					{
						Item = service.Translate<ISO10816Type>(value.Item),
						ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
					};
				case CharacteristicValueCalcChoice.Vdi3836:
					return new CharacteristicValueConfigDetailsXmlTypeCalculationType
					{
						Item = service.Translate<VDI3836Type>(value.Item),
						ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
					};
				case CharacteristicValueCalcChoice.ConditionGuard:
					return new CharacteristicValueConfigDetailsXmlTypeCalculationType
					{
						Item = service.Translate<ConditionGuardType>(value.Item),
						ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
					};
				// This is thrown inside the try, so the catch below wraps it. The caller sees a
				// "Cannot translate" exception whose inner exception carries the "No choice"
				// message.
				default:
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhCharacValueCalculation)}");
				}
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculation)}", x);
			}
		}

		protected override NhCharacValueCalculation ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlTypeCalculationType value)
		{
			try
			{
				switch (value.ItemElementName)
				{
				case ItemChoiceType2.CalculatedCharacteristicValue:
					return new NhCharacValueCalculation
					{
						Item = service.Translate<NhCharacValueCalculationCalculatedCharacValue>(value.Item),
						ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
					};
				// Same pass-through as in BusinessToService: Item is reused as it is.
				case ItemChoiceType2.CarpetLevel:
				case ItemChoiceType2.DC:
				case ItemChoiceType2.Peak2peak:
					return new NhCharacValueCalculation
					{
						Item = value.Item,
						ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
					};
				case ItemChoiceType2.Crestfactor:
				case ItemChoiceType2.Peak:
				case ItemChoiceType2.TimeSignalRms:
					return new NhCharacValueCalculation
					{
						Item = service.Translate<NhCharacValueCalculationOffset>(value.Item),
						ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
					};
				case ItemChoiceType2.SpectralRms:
					return new NhCharacValueCalculation
					{
						Item = service.Translate<NhCharacValueCalculationSpectralRms>(value.Item),
						ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
					};
				case ItemChoiceType2.PeriodicValue:
				case ItemChoiceType2.WellhausenCounts:
					return new NhCharacValueCalculation
					{
						Item = service.Translate<NhCharacValueCalculationWellhausenCounts>(value.Item),
						ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
					};
				case ItemChoiceType2.ISO10816:
					return new NhCharacValueCalculation
					{
						Item = service.Translate<NhCharacValueCalculationIso10816>(value.Item),
						ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
					};
				case ItemChoiceType2.VDI3836:
					return new NhCharacValueCalculation
					{
						Item = service.Translate<NhCharacValueCalculationVdi3836>(value.Item),
						ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
					};
				case ItemChoiceType2.ConditionGuard:
					return new NhCharacValueCalculation
					{
						Item = service.Translate<NhCharacValueCalculationConditionGuard>(value.Item),
						ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
					};
				// Reached for tag values that have no case above, such as an enum value outside
				// the declared members. Like its counterpart, it is wrapped by the catch.
				default:
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(CharacteristicValueConfigDetailsXmlTypeCalculationType)}");
				}
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigDetailsXmlTypeCalculationType)}", x);
			}
		}
	}
}
