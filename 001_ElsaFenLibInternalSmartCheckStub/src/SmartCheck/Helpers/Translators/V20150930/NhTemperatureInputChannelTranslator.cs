/*
 * Maps between NhTemperatureInputChannel and TemperatureInputChannelType by creating a new
 * instance of the target type in each direction. Neither method reads the incoming value or calls
 * the service, so no property is carried over and no exception is wrapped.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhTemperatureInputChannelTranslator : EntityMapperTranslator<NhTemperatureInputChannel, TemperatureInputChannelType>
    {
        protected override TemperatureInputChannelType BusinessToService(IEntityTranslatorService service, NhTemperatureInputChannel value)
        {
            return new TemperatureInputChannelType();
        }

        protected override NhTemperatureInputChannel ServiceToBusiness(IEntityTranslatorService service, TemperatureInputChannelType value)
        {
            return new NhTemperatureInputChannel();
        }
    }
}
