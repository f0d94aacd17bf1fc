/*
 * Provides the V1.0 translator pair for a temperature input channel. Each direction returns a new
 * object whose properties are left at their defaults, so whatever the argument holds, the result
 * is a default instance. No exception wrapping is applied here.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    /// <summary>
    /// Used for translating <see cref="NhTemperatureInputChannel"/> from V1.0
    /// </summary>
    public class NhTemperatureInputChannelTranslator : EntityMapperTranslator<NhTemperatureInputChannel, global::ElsaFen.LibInternal.Communication.SmartCheckV100.TemperatureInputChannelType>
    {
        /// <inheritdoc />
        protected override global::ElsaFen.LibInternal.Communication.SmartCheckV100.TemperatureInputChannelType BusinessToService(IEntityTranslatorService service, NhTemperatureInputChannel value)
        {
            // A fresh service object is returned. No member of value is read.
            return new global::ElsaFen.LibInternal.Communication.SmartCheckV100.TemperatureInputChannelType
            {
            };
        }

        /// <inheritdoc />
        protected override NhTemperatureInputChannel ServiceToBusiness(IEntityTranslatorService service, global::ElsaFen.LibInternal.Communication.SmartCheckV100.TemperatureInputChannelType value)
        {
            // A fresh business object is returned. No member of value is read.
            return new NhTemperatureInputChannel
            {
            };
        }
    }
}
