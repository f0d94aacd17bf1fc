/*
 * Maps highpass specs between NhSpecificationHighpass and HighpassType by copying the single
 * corner frequency from CornerFrequency to F_Corner and back. NhSpecificationTranslator uses it
 * when a specification's Item is a highpass.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhSpecificationHighpassTranslator : EntityMapperTranslator<NhSpecificationHighpass, HighpassType>
	{
		protected override HighpassType BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value)
		{
			try
			{
				return new HighpassType()
				{
					F_Corner = value.CornerFrequency
				};
			}
			catch (Exception innerException)
			{
				// Any exception raised while reading value, for example on a null input, is
				// rethrown as a CommunicationTranslatorException. It names the source type and
				// keeps the original as its inner exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationHighpass)}", innerException);
			}
		}

		protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, HighpassType value)
		{
			try
			{
				return new NhSpecificationHighpass()
				{
					CornerFrequency = value.F_Corner
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(HighpassType)}", innerException);
			}
		}
	}
}
