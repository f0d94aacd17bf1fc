/*
 * Maps between the business and V20181030 service forms of a vibration input channel by creating a
 * new, default instance of the target type in each direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhVibrationInputChannelTranslator : EntityMapperTranslator
        <NhVibrationInputChannel, VibrationInputChannelType>
    {
        protected override VibrationInputChannelType BusinessToService(IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // No property of value is read, so a null input still yields an object, and there is
            // no exception wrapping here as in the other translators shown.
            return new VibrationInputChannelType();
        }

        protected override NhVibrationInputChannel ServiceToBusiness(IEntityTranslatorService service, VibrationInputChannelType value)
        {
            return new NhVibrationInputChannel();
        }
    }
}
