/*
 * Converts a speed input channel between NhSpeedInputChannel and the V20250623
 * SpeedInputChannelType without copying any data. Each direction returns a new default instance.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSpeedInputChannelTranslator : EntityMapperTranslator<NhSpeedInputChannel, SmartCheckStub.SmartCheckV20250623.SpeedInputChannelType>
    {
        /// <summary>
        /// The input is never read, so a null value still yields an empty object, and no
        /// CommunicationTranslatorException is raised here.
        /// </summary>
        protected override SmartCheckStub.SmartCheckV20250623.SpeedInputChannelType BusinessToService(IEntityTranslatorService service, NhSpeedInputChannel value)
        {
            return new SmartCheckStub.SmartCheckV20250623.SpeedInputChannelType();
        }

        protected override NhSpeedInputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.SpeedInputChannelType value)
        {
            return new NhSpeedInputChannel();
        }
    }
}
