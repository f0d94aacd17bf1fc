/*
 * Maps NhVibrationInputChannel and VibrationInputChannelType by returning a new, empty instance of
 * the target type in each direction. Nothing is read from the source, the service is not used, and
 * exceptions are not wrapped.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhVibrationInputChannelTranslator : EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {
        protected override VibrationInputChannelType BusinessToService(IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // The value parameter is ignored, so no state on the input reaches the result.
            return new VibrationInputChannelType();
        }

        protected override NhVibrationInputChannel ServiceToBusiness(IEntityTranslatorService service, VibrationInputChannelType value)
        {
            return new NhVibrationInputChannel();
        }
    }
}
