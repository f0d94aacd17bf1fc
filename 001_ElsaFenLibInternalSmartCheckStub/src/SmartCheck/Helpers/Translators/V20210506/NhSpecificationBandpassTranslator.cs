/*
 * Maps the two corner frequencies of a bandpass specification between business form and service
 * contract form, in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhSpecificationBandpassTranslator : EntityMapperTranslator<NhSpecificationBandpass, BandpassType>
	{
		protected override BandpassType BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value)
		{
			try
			{
				// The highpass corner goes to F_Corner_Highpass and the lowpass corner to
				// F_Corner_Lowpass. Neither value is checked for range or for the highpass corner
				// lying below the lowpass one.
				return new BandpassType()
				{
					F_Corner_Highpass = value.HighpassCornerFrequency,
					F_Corner_Lowpass = value.LowpassCornerFrequency,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationBandpass)}", ex);
			}
		}

		protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, BandpassType value)
		{
			try
			{
				return new NhSpecificationBandpass()
				{
					HighpassCornerFrequency = value.F_Corner_Highpass,
					LowpassCornerFrequency = value.F_Corner_Lowpass,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(BandpassType)}", ex);
			}
		}
	}
}
