/*
 * Maps digital input channels between NhDigitalInputChannel and DigitalInputChannelType without
 * carrying any data: each direction returns a newly constructed, empty object of the target type.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhDigitalInputChannelTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputChannel, SmartCheckStub.SmartCheckV20220304.DigitalInputChannelType>
    {
        /// <summary>
        /// Neither value nor service is read, so a null value still yields an object. There is no
        /// try/catch here, since construction is the only step.
        /// </summary>
        protected override DigitalInputChannelType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputChannel value)
        {
            return new SmartCheckStub.SmartCheckV20220304.DigitalInputChannelType();
        }

        protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputChannel ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DigitalInputChannelType value)
        {
            return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputChannel();
        }
    }
}
