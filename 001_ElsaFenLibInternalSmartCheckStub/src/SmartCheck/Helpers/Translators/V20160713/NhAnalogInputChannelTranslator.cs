/*
 * Maps an analog input channel between the business entity and the service contract type by
 * creating a new, empty instance of the target type; nothing is read from the value or from the
 * translation service.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhAnalogInputChannelTranslator :
        ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.
                NhAnalogInputChannel,
            AnalogInputChannelType>
    {
        protected override AnalogInputChannelType BusinessToService(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                NhAnalogInputChannel value)
        {
            // Since value is never read, a null value still yields an empty object rather than an
            // exception.
            return new AnalogInputChannelType();
        }
        
        protected override NhAnalogInputChannel ServiceToBusiness(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                AnalogInputChannelType value)
        {
            return new NhAnalogInputChannel();
        }
    }
}
