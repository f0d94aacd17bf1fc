/*
 * Maps temperature input channels between the business and service forms of this interface
 * version. Both directions return a new default instance of the target type without reading any
 * property of the input, so no channel data is carried across and the input is not checked for
 * null.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhTemperatureInputChannelTranslator :
        EntityMapperTranslator<NhTemperatureInputChannel,
            TemperatureInputChannelType>
    {
        protected override TemperatureInputChannelType BusinessToService(IEntityTranslatorService service,
            NhTemperatureInputChannel value) => new TemperatureInputChannelType();

        protected override NhTemperatureInputChannel ServiceToBusiness(IEntityTranslatorService service,
            TemperatureInputChannelType value) => new NhTemperatureInputChannel();
    }
}
