/*
 * Maps an analog input channel between the business and service types by creating a new, empty
 * object of the target type. No property is copied in either direction.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SmartCheckV20221117 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhAnalogInputChannelTranslator  : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel, SmartCheckV20221117.AnalogInputChannelType>
    {
		protected override SmartCheckV20221117.AnalogInputChannelType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel value)
        {
			// The input is never dereferenced, so even a null value yields a new object. Nothing
			// here can throw, so there is no exception wrapping.
			return new SmartCheckV20221117.AnalogInputChannelType	
			{
            };
        }

        protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.AnalogInputChannelType value)
        {
			return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel
			{
            };
        }
    }
}
