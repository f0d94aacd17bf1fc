using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	/// <summary>
	/// Translator for business <see cref="NhCharacValueCalculationSpectralRms"/> and
	/// webservice <see cref="SpectralRmsType" />
	/// </summary>
	public class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<NhCharacValueCalculationSpectralRms, SpectralRmsType>
	{
		/// <summary>
		/// Converter from business to webservice type
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override SpectralRmsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationSpectralRms value)
		{
			// The band array goes through the service, which needs the RmsBands translator
			// registered.
			try
			{
				// A null band list stays null rather than becoming an empty array, so null and
				// empty remain distinct.
				return new SpectralRmsType
				{
					RmsBands = value.RmsBands == null ? null : service.Translate<RmsBandsType[]>(value.RmsBands)
				};
			}
			catch (Exception ex)
			{
				// An error in any single band aborts the whole conversion and is reported against
				// the outer business type.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationSpectralRms)}", ex);
			}
		}

		/// <summary>
		/// Converter from webservice to business type
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service, SpectralRmsType value)
		{
			// A failure in one band aborts the whole conversion and is reported against
			// SpectralRmsType.
			try
			{
				// Null band lists stay null; an empty array is passed to the service like any
				// other array.
				return new NhCharacValueCalculationSpectralRms
				{
					RmsBands = value.RmsBands == null ? null : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SpectralRmsType)}", ex);
			}
		}
	}
}
