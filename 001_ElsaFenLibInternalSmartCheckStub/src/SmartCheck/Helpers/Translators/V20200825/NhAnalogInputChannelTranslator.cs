/*
 * Maps analog input channels between business and service form by creating empty instances, so no
 * data from the input crosses over.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhAnalogInputChannelTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhAnalogInputChannel, AnalogInputChannelType>
    {
        /// <summary>
        /// The value argument is never read; even a null value yields a new, default-initialised
        /// object.
        /// </summary>
        protected override AnalogInputChannelType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAnalogInputChannel value)
        {
            return new AnalogInputChannelType();
        }

        protected override NhAnalogInputChannel ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AnalogInputChannelType value)
        {
            return new NhAnalogInputChannel();
        }
    }
}
