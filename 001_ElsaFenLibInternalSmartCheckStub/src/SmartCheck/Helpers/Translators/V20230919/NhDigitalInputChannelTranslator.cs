/*
 * Both directions return a new, empty object without reading the input, so no field of a digital
 * input channel is carried across. Neither method uses the service or can fail on a value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhDigitalInputChannelTranslator : EntityMapperTranslator<NhDigitalInputChannel, DigitalInputChannelType>
    {
        protected override DigitalInputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalInputChannel value)
        {
            return new DigitalInputChannelType();
        }

        protected override NhDigitalInputChannel ServiceToBusiness(IEntityTranslatorService service, DigitalInputChannelType value)
        {
            return new NhDigitalInputChannel();
        }
    }
}
