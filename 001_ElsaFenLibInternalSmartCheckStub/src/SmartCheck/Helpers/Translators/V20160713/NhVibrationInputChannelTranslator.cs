/*
 * Maps between NhVibrationInputChannel and VibrationInputChannelType by creating a new empty
 * object in each direction. No field of the input is read.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhVibrationInputChannelTranslator : EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {
        /// <summary>
        /// There is no try/catch here, so nothing is wrapped in a CommunicationTranslatorException.
        /// </summary>
        protected override VibrationInputChannelType BusinessToService(IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // The input is ignored, so even a null value yields an empty object.
            return new VibrationInputChannelType();
        }

        protected override NhVibrationInputChannel ServiceToBusiness(IEntityTranslatorService service, VibrationInputChannelType value)
        {
            return new NhVibrationInputChannel();
        }
    }
}
