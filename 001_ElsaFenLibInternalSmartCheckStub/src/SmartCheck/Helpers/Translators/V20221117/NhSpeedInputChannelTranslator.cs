/*
 * Provides the translator pair for speed input channels between the business entity and the
 * service type. Each direction returns a new instance of the target type without copying any
 * member from the input. Unlike the other translators here, neither direction wraps exceptions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhSpeedInputChannelTranslator : EntityMapperTranslator<NhSpeedInputChannel, SpeedInputChannelType>
	{
		protected override SpeedInputChannelType BusinessToService(IEntityTranslatorService service, NhSpeedInputChannel value)
		{
			SpeedInputChannelType translatedValue = new SpeedInputChannelType
			{
			};
			return translatedValue;
		}

		protected override NhSpeedInputChannel ServiceToBusiness(IEntityTranslatorService service, SpeedInputChannelType value)
		{
			NhSpeedInputChannel translatedValue = new NhSpeedInputChannel
			{
			};

			return translatedValue;
		}
	}
}
