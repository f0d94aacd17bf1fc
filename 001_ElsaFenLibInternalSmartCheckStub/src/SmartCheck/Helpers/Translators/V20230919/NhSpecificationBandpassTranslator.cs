/*
 * Maps bandpass specs between NhSpecificationBandpass and BandpassType, pairing
 * HighpassCornerFrequency with F_Corner_Highpass and LowpassCornerFrequency with F_Corner_Lowpass,
 * and reports any failure as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhSpecificationBandpassTranslator : EntityMapperTranslator<NhSpecificationBandpass, BandpassType>
	{
		protected override BandpassType BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value)
		{
			try
			{
				// Each corner goes to the field for the same side, in both methods. Swapping a
				// pair would quietly exchange the two edges of the band, because nothing here
				// compares them. NhSpecificationTranslator calls this translator when a
				// specification's Item is a bandpass.
				return new BandpassType()
				{
					F_Corner_Highpass = value.HighpassCornerFrequency,
					F_Corner_Lowpass = value.LowpassCornerFrequency
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationBandpass)}", innerException);
			}
		}

		protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, BandpassType value)
		{
			try
			{
				return new NhSpecificationBandpass()
				{
					HighpassCornerFrequency = value.F_Corner_Highpass,
					LowpassCornerFrequency = value.F_Corner_Lowpass
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(BandpassType)}", innerException);
			}
		}
	}
}
