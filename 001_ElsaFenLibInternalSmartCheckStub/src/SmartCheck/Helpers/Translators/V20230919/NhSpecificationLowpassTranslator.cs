/*
 * Maps lowpass specs between NhSpecificationLowpass and LowpassType by copying the single corner
 * frequency from CornerFrequency to F_Corner and back. NhSpecificationTranslator uses it when a
 * specification's Item is a lowpass.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhSpecificationLowpassTranslator : EntityMapperTranslator<NhSpecificationLowpass, LowpassType>
	{
		protected override LowpassType BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value)
		{
			try
			{
				return new LowpassType()
				{
					F_Corner = value.CornerFrequency
				};
			}
			catch (Exception innerException)
			{
				// A failure while reading value, such as a null input, is rethrown as a
				// CommunicationTranslatorException. It names the source type and keeps the cause
				// as its inner exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationLowpass)}", innerException);
			}
		}

		protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, LowpassType value)
		{
			try
			{
				return new NhSpecificationLowpass()
				{
					CornerFrequency = value.F_Corner
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(LowpassType)}", innerException);
			}
		}
	}
}
