/*
 * Maps digital input channels between the business entity and the 20250623 service type by
 * creating a new instance of the target type in each direction. No member of the input is read or
 * copied, and neither method wraps exceptions the way the other translators here do.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using NsSmartCheckService20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhDigitalInputChannelTranslator : EntityMapperTranslator<NhDigitalInputChannel, NsSmartCheckService20250623.DigitalInputChannelType>
	{
		protected override NsSmartCheckService20250623.DigitalInputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalInputChannel value)
		{
			return new NsSmartCheckService20250623.DigitalInputChannelType();
		}

		protected override NhDigitalInputChannel ServiceToBusiness(IEntityTranslatorService service, NsSmartCheckService20250623.DigitalInputChannelType value)
		{
			return new NhDigitalInputChannel();
		}
	}
}
