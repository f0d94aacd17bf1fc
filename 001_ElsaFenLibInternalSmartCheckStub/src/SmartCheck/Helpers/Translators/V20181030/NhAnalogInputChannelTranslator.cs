/*
 * Maps analog input channels between the business entity and the V20181030 service type by
 * returning a new default instance of the target type. No member of the input value is read or
 * copied in either direction, so the result never carries data from its source.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhAnalogInputChannelTranslator : EntityMapperTranslator<NhAnalogInputChannel, SmartCheckStub.SmartCheckV20181030.AnalogInputChannelType>
    {
        protected override SmartCheckStub.SmartCheckV20181030.AnalogInputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogInputChannel value)
        {
            return new SmartCheckStub.SmartCheckV20181030.AnalogInputChannelType();
        }

        protected override NhAnalogInputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20181030.AnalogInputChannelType value)
        {
            return new NhAnalogInputChannel();
        }
    }
}
