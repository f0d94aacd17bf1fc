/*
 * Maps an analog input channel between the business entity NhAnalogInputChannel and the SmartCheck
 * V100 service type AnalogInputChannelType by supplying both directions of the
 * EntityMapperTranslator base.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhAnalogInputChannelTranslator : EntityMapperTranslator<NhAnalogInputChannel, AnalogInputChannelType>
    {
        #region class methods

        protected override AnalogInputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogInputChannel value)
        {
            // Returns a new AnalogInputChannelType with default members; nothing is read from
            // value, and service is not used.
            return new AnalogInputChannelType();
        }

        protected override NhAnalogInputChannel ServiceToBusiness(IEntityTranslatorService service, AnalogInputChannelType value)
        {
            // Likewise yields a default NhAnalogInputChannel without reading the service object.
            return new NhAnalogInputChannel();
        }

        #endregion
    }
}
