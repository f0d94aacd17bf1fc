/*
 * Provides both conversion directions between NhTemperatureInputChannel and the V160
 * TemperatureInputChannelType by creating a new instance of the target type with its default
 * property values. No property of the input is read, and the translator service is not used.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160 {
    public class NhTemperatureInputChannelTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhTemperatureInputChannel,
            TemperatureInputChannelType> {
        protected override TemperatureInputChannelType BusinessToService(
            IEntityTranslatorService service,
            NhTemperatureInputChannel value) {
            return new TemperatureInputChannelType();
        }

        protected override NhTemperatureInputChannel ServiceToBusiness(
            IEntityTranslatorService service,
            TemperatureInputChannelType value) {
            return new NhTemperatureInputChannel();
        }
    }
}
