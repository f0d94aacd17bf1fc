namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.Communication.SmartCheckV100;
    using LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

    /// <summary>
    /// Both directions return a fresh instance without reading value, so no field of a vibration
    /// channel carries across, and a null input produces no error. There is no try/catch, unlike
    /// the sibling translators.
    /// </summary>
    public class NhVibrationInputChannelTranslator : EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {
        /// <summary>
        /// Translates the <see cref="NhVibrationInputChannel"/> to <see cref="VibrationInputChannelType"/>.
        /// </summary>
        /// <param name="service">The translation service.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>The service representation of the given business type.</returns>
        protected override VibrationInputChannelType BusinessToService(IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // The returned object ignores every property of value.
            return new VibrationInputChannelType();
        }

        /// <summary>
        /// Translates the <see cref="VibrationInputChannelType"/> to <see cref="NhVibrationInputChannel"/>.
        /// </summary>
        /// <param name="service">The translation service.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>The business representation of the given service type.</returns>
        protected override NhVibrationInputChannel ServiceToBusiness(IEntityTranslatorService service, VibrationInputChannelType value)
        {
            // The returned business object ignores every property of the service value.
            return new NhVibrationInputChannel();
        }
    }
}
