/*
 * Maps speed input channels between business and SmartCheck V20160713 service form without copying
 * any data. Each direction returns a new default-constructed object of the other type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
	public class NhSpeedInputChannelTranslator : EntityMapperTranslator<NhSpeedInputChannel, SpeedInputChannelType>
	{
		protected override SpeedInputChannelType BusinessToService(IEntityTranslatorService service, NhSpeedInputChannel value)
		{
			// The input value is never read, so even a null input yields an object.
			return new SpeedInputChannelType();
		}
		protected override NhSpeedInputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20160713.SpeedInputChannelType value)
		{
			return new NhSpeedInputChannel();
		}
	}
}
