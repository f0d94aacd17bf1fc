/*
 * Maps a temperature input channel in both directions without carrying any data. Each call returns
 * a new, empty instance of the target type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTemperatureInputChannelTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhTemperatureInputChannel, TemperatureInputChannelType>
    {
        #region Overrides of EntityMapperTranslator

        protected override TemperatureInputChannelType BusinessToService(IEntityTranslatorService service, NhTemperatureInputChannel value)
        {
            // The value is never read, so a null or populated business object gives the same empty
            // TemperatureInputChannelType.
            return new TemperatureInputChannelType();
        }

        protected override NhTemperatureInputChannel ServiceToBusiness(IEntityTranslatorService service, TemperatureInputChannelType value)
        {
            // The reverse direction likewise ignores its input and returns an empty
            // NhTemperatureInputChannel.
            return new NhTemperatureInputChannel();
        }

        #endregion
    }
}
