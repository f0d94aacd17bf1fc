/*
 * Maps between the vibration input channel business entity and its service type by creating a new
 * empty instance of the target type, copying nothing from the source.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// IEntityTranslator from Business entity <see cref="NhVibrationInputChannel"/> to Service <see cref="VibrationInputChannelType"/>
    /// </summary>
    public class NhVibrationInputChannelTranslator : EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {
        #region IEntityTranslatorService Member

        /// <summary>
        /// The input is never read, so even a null value yields a default
        /// VibrationInputChannelType; the same holds for ServiceToBusiness, and neither method has
        /// a try/catch.
        /// </summary>
        protected override VibrationInputChannelType BusinessToService(IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            return new VibrationInputChannelType();
        }

        protected override NhVibrationInputChannel ServiceToBusiness(IEntityTranslatorService service, VibrationInputChannelType value)
        {
            return new NhVibrationInputChannel();
        }

        #endregion IEntityTranslatorService Member
    }
}
