/*
 * Translates an analog output channel between the business entity and the service type by passing
 * its DefaultOutputConfig to the translation service, as OutputConfigDetailsXmlType outbound and
 * as NhOutputConfigDetails inbound. DefaultOutputConfig is passed on without a null check. Any
 * exception is rethrown as a CommunicationTranslatorException that names the source type and keeps
 * the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhAnalogOutputChannelTranslator : EntityMapperTranslator<NhAnalogOutputChannel, AnalogOutputChannelType>
    {
        protected override AnalogOutputChannelType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAnalogOutputChannel value)
        {
            try
            {
                return new AnalogOutputChannelType
                {
                    DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogOutputChannel)}", ex);
            }
        }

        protected override NhAnalogOutputChannel ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AnalogOutputChannelType value)
        {
            try
            {
                return new NhAnalogOutputChannel
                {
                    DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AnalogOutputChannelType)}", ex);
            }
        }
    }
}
