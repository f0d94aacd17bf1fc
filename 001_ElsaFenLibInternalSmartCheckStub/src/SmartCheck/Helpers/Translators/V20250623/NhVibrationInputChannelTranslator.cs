using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Placeholder translator: both directions return a new empty object and ignore the input, so
    /// no channel data crosses this boundary.
    /// </summary>
    public class NhVibrationInputChannelTranslator : EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {
        #region Protected Methods

        /// <summary>Implements BusinessToService method</summary>
        /// <param name="service">The service</param>
        /// <param name="value">The NhVibrationInputChannel to translate to VibrationInputChannelType</param>
        /// <returns>The translated value</returns>
        protected override VibrationInputChannelType BusinessToService(IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // Only a default instance is returned; any field set on the business channel is lost.
            return new VibrationInputChannelType();
        }

        /// <summary>Implements ServiceToBusiness method</summary>
        /// <param name="service">The service</param>
        /// <param name="value">The VibrationInputChannelType to translate to NhVibrationInputChannel</param>
        /// <returns>The translated value</returns>
        protected override NhVibrationInputChannel ServiceToBusiness(IEntityTranslatorService service, VibrationInputChannelType value)
        {
            return new NhVibrationInputChannel();
        }

        #endregion Protected Methods
    }
}
