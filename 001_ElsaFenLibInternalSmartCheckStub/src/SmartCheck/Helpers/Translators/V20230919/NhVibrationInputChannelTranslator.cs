/*
 * Maps vibration input channels in both directions by creating a fresh, default-constructed
 * instance of the target type. Neither override reads its value argument, so no field is carried
 * across, and a null input still yields a new object.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator of NhVibrationInputChannel
    /// </summary>
    public class NhVibrationInputChannelTranslator : EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {
        /// <inheritdoc/>
        protected override VibrationInputChannelType BusinessToService(IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // There is no try block here, so an exception from this constructor reaches the caller
            // unwrapped.
            return new VibrationInputChannelType();
        }

        /// <inheritdoc/>
        protected override NhVibrationInputChannel ServiceToBusiness(IEntityTranslatorService service, VibrationInputChannelType value)
        {
            return new NhVibrationInputChannel();
        }
    }
}
