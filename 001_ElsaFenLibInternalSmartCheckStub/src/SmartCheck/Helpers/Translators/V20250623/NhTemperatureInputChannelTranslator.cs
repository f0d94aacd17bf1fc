/*
 * Converts a temperature input channel between NhTemperatureInputChannel and the V20250623
 * TemperatureInputChannelType without copying any data. Each direction returns a new default
 * instance.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhTemperatureInputChannelTranslator : EntityMapperTranslator<NhTemperatureInputChannel, SmartCheckStub.SmartCheckV20250623.TemperatureInputChannelType>
    {
        protected override SmartCheckStub.SmartCheckV20250623.TemperatureInputChannelType BusinessToService(IEntityTranslatorService service, NhTemperatureInputChannel value)
        {
            return new SmartCheckStub.SmartCheckV20250623.TemperatureInputChannelType();
        }

        /// <summary>
        /// Neither method reads its input, so the result is the same kind of empty object for any
        /// value, including null.
        /// </summary>
        protected override NhTemperatureInputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.TemperatureInputChannelType value)
        {
            return new NhTemperatureInputChannel();
        }
    }
}
