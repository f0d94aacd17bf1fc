/*
 * Maps analog input channels between the business entity and the service type by creating a new,
 * empty object of the target type in each direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhAnalogInputChannelTranslator : EntityMapperTranslator<NhAnalogInputChannel, AnalogInputChannelType>
    {
        /// <summary>
        /// The input value is never read and there is no try/catch. No property reaches the service
        /// object, and no CommunicationTranslatorException is raised here.
        /// </summary>
        protected override AnalogInputChannelType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAnalogInputChannel value)
        {
            return new AnalogInputChannelType() { };
        }

        protected override NhAnalogInputChannel ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AnalogInputChannelType value)
        {
          return new NhAnalogInputChannel()
            { 
                
            };
        }
    }
}
