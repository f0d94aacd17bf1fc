/*
 * Pairs NhSpeedInputChannel with SpeedInputChannelType for the translator service. Each direction
 * returns a new default-constructed target and copies nothing from the source value.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhSpeedInputChannelTranslator : EntityMapperTranslator<NhSpeedInputChannel, SpeedInputChannelType>
    {
        protected override SpeedInputChannelType BusinessToService(IEntityTranslatorService service, NhSpeedInputChannel value)
        {
            // There is no try/catch here, so nothing in either direction is wrapped in
            // CommunicationTranslatorException.
            return new SpeedInputChannelType();
        }

        protected override NhSpeedInputChannel ServiceToBusiness(IEntityTranslatorService service, SpeedInputChannelType value)
        {
            return new NhSpeedInputChannel();
        }
    }
}
