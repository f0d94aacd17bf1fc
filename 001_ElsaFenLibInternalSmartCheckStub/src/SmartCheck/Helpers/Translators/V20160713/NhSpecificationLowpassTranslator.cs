/*
 * Maps a lowpass filter specification between the business entity and the SmartCheck V20160713
 * service type, copying the corner frequency, its only field, in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
	public class NhSpecificationLowpassTranslator : EntityMapperTranslator<NhSpecificationLowpass, SmartCheckStub.SmartCheckV20160713.LowpassType>
	{
		protected override SmartCheckStub.SmartCheckV20160713.LowpassType BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value)
		{
			try
			{
				return new SmartCheckStub.SmartCheckV20160713.LowpassType
				{
					F_Corner = value.CornerFrequency
				};
			}
			catch (Exception e)
			{
				// Any exception raised while building the service object, such as one from a null
				// value, is rethrown as CommunicationTranslatorException with the original kept as
				// inner exception.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationLowpass)), e);
			}
		}
		protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20160713.LowpassType value)
		{
			try
			{
				// Service F_Corner goes straight into business CornerFrequency, with no presence
				// flag and no unit change.
				return new NhSpecificationLowpass
				{
					CornerFrequency = value.F_Corner
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20160713.LowpassType)), e);
			}
		}
	}
}
