/*
 * Maps the top level of a characteristic value configuration between
 * NhCharacteristicValueConfigDetails and CharacteristicValueConfigDetailsXmlType. The calculation
 * and the trend save settings are each handed to the translator service, so the calculation goes
 * through the choice-based calculation mapping in this document. IsNumericalValue is copied
 * directly. Any exception, including one from a nested translation, is wrapped once more here, so
 * callers may need to follow inner exceptions to reach the original cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhCharacteristicValueConfigDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueConfigDetails, CharacteristicValueConfigDetailsXmlType>
	{
		protected override CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigDetails value)
		{
			try
			{
				return new CharacteristicValueConfigDetailsXmlType
				{
					CalculationType = service.Translate<CharacteristicValueConfigDetailsXmlTypeCalculationType>(value.CalculationType),
					TrendSaveSettings = service.Translate<SaveSettings>(value.TrendSaveSettings),
					IsNumericalValue = value.IsNumericalValue
				};
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigDetails)}", x);
			}
		}

		protected override NhCharacteristicValueConfigDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlType value)
		{
			try
			{
				return new NhCharacteristicValueConfigDetails
				{
					CalculationType = service.Translate<NhCharacValueCalculation>(value.CalculationType),
					TrendSaveSettings = service.Translate<NhSaveSettings>(value.TrendSaveSettings),
					IsNumericalValue = value.IsNumericalValue
				};
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigDetailsXmlType)}", x);
			}
		}
	}
}
