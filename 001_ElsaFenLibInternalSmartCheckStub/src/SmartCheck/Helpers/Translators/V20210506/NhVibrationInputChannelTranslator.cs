/*
 * Meets the translator contract for vibration input channels by creating a new,
 * default-constructed object of the target type in each direction, without reading anything from
 * the input.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhVibrationInputChannelTranslator : EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {
        protected override VibrationInputChannelType
            BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // Because value is never read, a null input also yields a new instance, and this class
            // does no exception wrapping.
            return new VibrationInputChannelType();
        }

        protected override NhVibrationInputChannel
            ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, VibrationInputChannelType value)
        {
            return new NhVibrationInputChannel();
        }
    }
}
