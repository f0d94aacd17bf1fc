/*
 * Maps vibration input channels between NhVibrationInputChannel and VibrationInputChannelType
 * without copying any data: each direction ignores its input and returns a newly constructed
 * object of the target type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
	public class NhVibrationInputChannelTranslator : EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {

        #region EntityMapperTranslator<NhVibrationInputChannel,VibrationInputChannelType> members

        protected override VibrationInputChannelType BusinessToService(IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // Nothing is read from value, so even a null input yields an empty object, and no
            // try/catch wrapping is present.
            return new VibrationInputChannelType();
        }


        protected override NhVibrationInputChannel ServiceToBusiness(IEntityTranslatorService service, VibrationInputChannelType value)
        {
            return new NhVibrationInputChannel();
        }

        #endregion
    }
}
