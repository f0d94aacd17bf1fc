/*
 * Converts a bandpass filter specification between the business entity and the service type,
 * copying the highpass and lowpass corner frequencies into the matching fields each way. Both
 * directions build the target in an object initializer and wrap any failure in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhSpecificationBandpassTranslator : EntityMapperTranslator<NhSpecificationBandpass, BandpassType>
	{
		protected override BandpassType BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value)
		{
			try
			{
				BandpassType translatedValue = new BandpassType
				{
					F_Corner_Highpass = value.HighpassCornerFrequency,
					F_Corner_Lowpass = value.LowpassCornerFrequency,
				};
				return translatedValue;
			}
			catch (Exception exc)
			{
				// Wraps any exception, for instance from reading a member of a null input, with
				// the business type named in the message and the original kept as the inner
				// exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationBandpass)}", exc);
			}
		}

		protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, BandpassType value)
		{
			try
			{
				NhSpecificationBandpass translatedValue = new NhSpecificationBandpass
				{
					HighpassCornerFrequency = value.F_Corner_Highpass,
					LowpassCornerFrequency = value.F_Corner_Lowpass
				};

				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(BandpassType)}", exc);
			}
		}
	}
}
