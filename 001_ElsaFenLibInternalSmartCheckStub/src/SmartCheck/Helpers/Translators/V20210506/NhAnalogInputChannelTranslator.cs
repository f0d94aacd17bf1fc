/*
 * Maps analog input channels by creating an empty object of the target type in each direction. The
 * input value and the service are ignored, so no field carries over.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using SO = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhAnalogInputChannelTranslator : EntityMapperTranslator<NhAnalogInputChannel, SO.AnalogInputChannelType> {
        protected override SO.AnalogInputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogInputChannel value) {
            return new SO.AnalogInputChannelType();
        }

        /// <summary>
        /// There is no try/catch here, so nothing is wrapped in CommunicationTranslatorException.
        /// </summary>
        protected override NhAnalogInputChannel ServiceToBusiness(IEntityTranslatorService service, SO.AnalogInputChannelType value) {
            return new NhAnalogInputChannel();
        }
    }
}
