/*
 * Converts a digital output channel between the business entity and the service contract. The only
 * field carried is the default output configuration, which the shared translation service converts
 * to OutputConfigDetailsXmlType or NhOutputConfigDetails. Errors from that nested translation are
 * rewrapped in a CommunicationTranslatorException naming the source type, with the original kept
 * as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Class for translation of <see cref="NhDigitalOutputChannel" />.
    /// </summary>
    public class NhDigitalOutputChannelTranslator : EntityMapperTranslator<NhDigitalOutputChannel, DigitalOutputChannelType>
    {
        /// <summary>
        /// DefaultOutputConfig is handed to the service without a null check, so what happens with
        /// an absent configuration is up to the service.
        /// </summary>
        protected override DigitalOutputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalOutputChannel value)
        {
            try
            {
                var digitalOutputChannelType = new DigitalOutputChannelType
                {
                    DefaultOutputConfig =
                        service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
                };
                return digitalOutputChannelType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDigitalOutputChannel)), e);
            }
        }

        /// <summary>
        /// Mirror of the method above. A new entity is built on each call and only its
        /// DefaultOutputConfig is set, from whatever the service returns.
        /// </summary>
        protected override NhDigitalOutputChannel ServiceToBusiness(IEntityTranslatorService service, DigitalOutputChannelType value)
        {
            try
            {
                var nhDigitalOutputChannel = new NhDigitalOutputChannel()
                {
                    DefaultOutputConfig =
                        service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig),
                };
                return nhDigitalOutputChannel;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DigitalOutputChannelType)), e);
            }
        }
    }
}
