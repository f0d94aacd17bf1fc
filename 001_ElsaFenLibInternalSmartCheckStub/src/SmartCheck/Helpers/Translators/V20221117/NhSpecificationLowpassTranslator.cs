/*
 * Translates a lowpass filter specification in both directions, mapping CornerFrequency on the
 * business side to F_Corner on the service side and back. The specification translator uses it
 * when a specification's item is a lowpass filter.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhSpecificationLowpassTranslator : EntityMapperTranslator<NhSpecificationLowpass, LowpassType>
	{
		protected override LowpassType BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value)
		{
			try
			{
				LowpassType translatedValue = new LowpassType
				{
					F_Corner = value.CornerFrequency,
				};
				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationLowpass)}", exc);
			}
		}

		protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, LowpassType value)
		{
			try
			{
				NhSpecificationLowpass translatedValue = new NhSpecificationLowpass
				{
					CornerFrequency = value.F_Corner
				};

				return translatedValue;
			}
			catch (Exception exc)
			{
				// Failures are wrapped with the service type named in the message, and the
				// original exception is kept as the inner exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(LowpassType)}", exc);
			}
		}
	}
}
