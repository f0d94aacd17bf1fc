/*
 * Pairs NhAnalogInputChannel with AnalogInputChannelType for the translator service. Each
 * direction ignores its input and returns a newly constructed object, so no field values cross
 * over.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhAnalogInputChannelTranslator
        : EntityMapperTranslator<NhAnalogInputChannel, AnalogInputChannelType>
    {
        /// <summary>
        /// value is never read, so a null input still yields a new AnalogInputChannelType, and
        /// nothing here can throw a translator exception.
        /// </summary>
        protected override AnalogInputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogInputChannel value)
        {
            return new AnalogInputChannelType();
        }

        protected override NhAnalogInputChannel ServiceToBusiness(IEntityTranslatorService service, AnalogInputChannelType value)
        {
            return new NhAnalogInputChannel();
        }
    }
}
