/*
 * Maps the single corner frequency of a highpass specification between business form and service
 * contract form, in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhSpecificationHighpassTranslator : EntityMapperTranslator<NhSpecificationHighpass, HighpassType>
	{
		protected override HighpassType BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value)
		{
			try
			{
				// CornerFrequency and F_Corner hold the same value under different names. It is
				// copied without any range check, so zero or negative values pass through
				// unchanged.
				return new HighpassType()
				{
					F_Corner = value.CornerFrequency,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationHighpass)}", ex);
			}
		}

		protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, HighpassType value)
		{
			try
			{
				return new NhSpecificationHighpass()
				{
					CornerFrequency = value.F_Corner,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(HighpassType)}", ex);
			}
		}
	}
}
