/*
 * Maps an analog output channel between NhAnalogOutputChannel and the SmartCheck V100
 * AnalogOutputChannelType, supplying both directions of the EntityMapperTranslator base.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhAnalogOutputChannelTranslator : EntityMapperTranslator<NhAnalogOutputChannel, AnalogOutputChannelType>
    {
        #region class methods

        protected override AnalogOutputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogOutputChannel value)
        {
            // Builds a default AnalogOutputChannelType; no member of value is copied, and service
            // is not used.
            return new AnalogOutputChannelType();
        }

        protected override NhAnalogOutputChannel ServiceToBusiness(IEntityTranslatorService service, AnalogOutputChannelType value)
        {
            // Returns a default NhAnalogOutputChannel, again without reading value.
            return new NhAnalogOutputChannel();
        }

        #endregion
    }
}
