/*
 * Maps the speed input channel between NhSpeedInputChannel and SpeedInputChannelType. Each method
 * returns a new empty instance of the other type without reading any member of the input, so no
 * data from the input reaches the result.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhSpeedInputChannelTranslator : EntityMapperTranslator<NhSpeedInputChannel, SpeedInputChannelType>
	{
		protected override SpeedInputChannelType BusinessToService(IEntityTranslatorService service, NhSpeedInputChannel value)
		{
			return new SpeedInputChannelType();
		}

		protected override NhSpeedInputChannel ServiceToBusiness(IEntityTranslatorService service, SpeedInputChannelType value)
		{
			return new NhSpeedInputChannel();
		}
	}
}
