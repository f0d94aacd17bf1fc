/*
 * Maps digital input channels between the business NhDigitalInputChannel and the V20181030
 * DigitalInputChannelType by creating a fresh instance of the target type in each direction.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using fagDetails = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using fagInOutput = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using fagTransHelper = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using unvV20181030 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhDigitalInputChannelTranslator : fagTransHelper.EntityMapperTranslator<fagInOutput.NhDigitalInputChannel, unvV20181030.DigitalInputChannelType>
    {
        protected override unvV20181030.DigitalInputChannelType BusinessToService(IEntityTranslatorService service, fagInOutput.NhDigitalInputChannel value)
        {
            // Neither value nor service is read here, so every member of the result keeps the
            // default its type gives it. Nothing can fail, so there is no exception wrapping as in
            // the other translators.
            return new unvV20181030.DigitalInputChannelType
            {
            };
        }

        protected override fagInOutput.NhDigitalInputChannel ServiceToBusiness(IEntityTranslatorService service, unvV20181030.DigitalInputChannelType value)
        {
            // The reverse direction works the same way: a new NhDigitalInputChannel with nothing
            // copied from the message.
            return new fagInOutput.NhDigitalInputChannel
            {
            };
        }
    }
}
