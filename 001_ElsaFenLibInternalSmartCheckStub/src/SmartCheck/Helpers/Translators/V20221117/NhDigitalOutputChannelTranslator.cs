/*
 * Maps a digital output channel between business and service forms. Its one member, the default
 * output configuration, is translated through the translator service into
 * OutputConfigDetailsXmlType or NhOutputConfigDetails. Any exception, including one from that
 * nested translation, is rethrown as a CommunicationTranslatorException that keeps the cause and
 * names the type being read.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.DigitalOutputChannelType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhDigitalOutputChannelTranslator : EntityMapperTranslator<NhDigitalOutputChannel, ServiceType>
    {
        protected override ServiceType BusinessToService(IEntityTranslatorService service, NhDigitalOutputChannel value)
        {
            try
            {
                // DefaultOutputConfig is passed to the service without a null check, unlike the
                // optional parts of the e-mail connector.
                var serviceType = new ServiceType
                                      {
                                          DefaultOutputConfig = service.Translate<SmartCheckStub.SmartCheckV20221117.OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
                                      };
                return serviceType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalOutputChannel)}", e);
            }
        }

        protected override NhDigitalOutputChannel ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            try
            {
                // The reverse step uses the same single member, so the channel round-trips only as
                // far as its output configuration does.
                var nhDigitalOutputChannel = new NhDigitalOutputChannel
                                                 {
                                                     DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig)
                                                 };
                return nhDigitalOutputChannel;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceType)}", e);
            }
        }
    }
}
