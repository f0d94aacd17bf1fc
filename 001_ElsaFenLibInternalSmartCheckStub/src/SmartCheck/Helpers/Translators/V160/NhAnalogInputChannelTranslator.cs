/*
 * Maps an analog input channel between the business entity and the V160 service type by returning
 * a new, empty object in each direction. Neither value nor service is read, so no field is carried
 * over and a null value causes no exception here.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhAnalogInputChannelTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel, SmartCheckV160.AnalogInputChannelType>
    {
        protected override SmartCheckV160.AnalogInputChannelType BusinessToService(IEntityTranslatorService service, LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel value)
        {
            return new SmartCheckV160.AnalogInputChannelType()
            {
            };
        }

        protected override LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.AnalogInputChannelType value)
        {
            return new LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel()
            {
            };
        }

    }
}
