/*
 * Translates a highpass filter specification in both directions, mapping the single corner
 * frequency between CornerFrequency on the business side and F_Corner on the service side. The
 * specification translator reaches it through the translator service when a specification's item
 * is a highpass filter.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhSpecificationHighpassTranslator : EntityMapperTranslator<NhSpecificationHighpass, HighpassType>
	{
		protected override HighpassType BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value)
		{
			try
			{
				HighpassType translatedValue = new HighpassType
				{
					F_Corner = value.CornerFrequency,
				};
				return translatedValue;
			}
			catch (Exception exc)
			{
				// The message names the business type, so it shows that the business-to-service
				// direction failed; the original exception stays attached as the inner exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationHighpass)}", exc);
			}
		}

		protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, HighpassType value)
		{
			try
			{
				NhSpecificationHighpass translatedValue = new NhSpecificationHighpass
				{
					CornerFrequency = value.F_Corner,
				};

				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(HighpassType)}", exc);
			}
		}
	}
}
