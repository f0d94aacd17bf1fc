/*
 * Copies one RMS frequency band, its bottom and top frequency, both ways between the business type
 * and the contract type. The two values are copied as they are, with no conversion or check on
 * their order. The spectral RMS mapping in this document asks the service for arrays of these two
 * band types.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<NhCharacValueCalculationRmsBands, CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands>
	{
		protected override CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRmsBands value)
		{
			try
			{
				return new CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands
				{
					BottomFrequency = value.BottomFrequency,
					TopFrequency = value.TopFrequency
				};
			}
			catch (Exception x)
			{
				// The message names the source type, so a failure shows which direction of the
				// mapping broke.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationRmsBands)}", x);
			}
		}

		protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands value)
		{
			try
			{
				return new NhCharacValueCalculationRmsBands
				{
					BottomFrequency = value.BottomFrequency,
					TopFrequency = value.TopFrequency
				};
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands)}", x);
			}
		}
	}
}
