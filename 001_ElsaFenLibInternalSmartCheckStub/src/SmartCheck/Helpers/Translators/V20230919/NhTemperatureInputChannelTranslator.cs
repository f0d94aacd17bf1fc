/*
 * Provides the translator for temperature input channels between the business entity and the
 * SmartCheck V20230919 service type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

    public class NhTemperatureInputChannelTranslator : EntityMapperTranslator<NhBusinessEntities.Details.InOutput.NhTemperatureInputChannel, SmartCheckV20230919.TemperatureInputChannelType>
    {
        protected override SmartCheckV20230919.TemperatureInputChannelType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Details.InOutput.NhTemperatureInputChannel value)
        {
            // Returns a new service object with its default property values. Neither the input
            // value nor the service is read, and no exception is wrapped.
            var result = new SmartCheckV20230919.TemperatureInputChannelType();

            return result;
        }

        protected override NhBusinessEntities.Details.InOutput.NhTemperatureInputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.TemperatureInputChannelType value)
        {
            // Likewise returns a default-constructed business entity, whatever the input.
            var result = new NhBusinessEntities.Details.InOutput.NhTemperatureInputChannel();

            return result;
        }
    }
}
