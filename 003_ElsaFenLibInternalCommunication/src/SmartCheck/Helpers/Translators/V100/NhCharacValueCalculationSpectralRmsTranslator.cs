/*
 * Converts spectral RMS calculation settings between the business and contract types; these
 * settings hold only an array of frequency bands. The whole array is handed to the translator
 * service, which is asked for an array of the other side's band type. How each band is converted
 * is left to the band mapping. A null array stays null and is not passed on.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<NhCharacValueCalculationSpectralRms, CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms>
	{
		protected override CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationSpectralRms value)
		{
			try
			{
				return new CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms
				{
					RmsBands = ((value.RmsBands == null) ? null : service.Translate<CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands[]>(value.RmsBands))
				};
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationSpectralRms)}", x);
			}
		}

		protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms value)
		{
			try
			{
				return new NhCharacValueCalculationSpectralRms
				{
					RmsBands = ((value.RmsBands == null) ? null : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands))
				};
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms)}", x);
			}
		}
	}
}
