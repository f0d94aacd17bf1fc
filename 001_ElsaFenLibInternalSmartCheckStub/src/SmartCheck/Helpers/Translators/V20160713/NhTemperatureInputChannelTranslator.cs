/*
 * Maps temperature input channels between NhTemperatureInputChannel and
 * TemperatureInputChannelType by returning a new, empty instance of the target type in both
 * directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhTemperatureInputChannelTranslator : EntityMapperTranslator<NhTemperatureInputChannel, TemperatureInputChannelType>
    {
        /// <summary>
        /// Neither value nor service is read, so nothing set on the source reaches the result.
        /// </summary>
        protected override TemperatureInputChannelType BusinessToService(IEntityTranslatorService service, NhTemperatureInputChannel value)
        {
            return new TemperatureInputChannelType();
        }

        protected override NhTemperatureInputChannel ServiceToBusiness(IEntityTranslatorService service, TemperatureInputChannelType value)
        {
            return new NhTemperatureInputChannel();
        }
    }
}
