/*
 * Maps digital input channels in both directions without carrying any data: each method returns a
 * new, empty object and does not read its input. There is no try/catch, so nothing here is
 * rewrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhDigitalInputChannelTranslator : EntityMapperTranslator<BusinessEntities.Details.InOutput.NhDigitalInputChannel, ServiceEntities.DigitalInputChannelType>
    {
        /// <summary>
        /// The value argument is never read, so any fields set on it do not reach the result.
        /// </summary>
        protected override ServiceEntities.DigitalInputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalInputChannel value)
        {
            return new ServiceEntities.DigitalInputChannelType { };
        }

        protected override NhDigitalInputChannel ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.DigitalInputChannelType value)
        {
            return new NhDigitalInputChannel { };
        }
    }
}
