/*
 * Converts a digital output channel between business and service forms. Its only content is the
 * default output configuration, which is handed to the translator service with
 * OutputConfigDetailsXmlType or NhOutputConfigDetails as the target type. Any failure in that
 * nested translation is caught and rethrown as a CommunicationTranslatorException naming the
 * source type, with the original error kept as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhDigitalOutputChannelTranslator : EntityMapperTranslator<BusinessEntities.Details.InOutput.NhDigitalOutputChannel, ServiceEntities.DigitalOutputChannelType>
    {
        protected override ServiceEntities.DigitalOutputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalOutputChannel value)
        {
            try
            {
                // DefaultOutputConfig is passed to Translate without a null check, unlike the
                // optional parts in the e-mail translators, which are tested for null first.
                return new ServiceEntities.DigitalOutputChannelType
                {
                    DefaultOutputConfig = service.Translate<ServiceEntities.OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.InOutput.NhDigitalOutputChannel)}", ex);
            }
        }

        protected override NhDigitalOutputChannel ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.DigitalOutputChannelType value)
        {
            try
            {
                return new NhDigitalOutputChannel
                {
                    DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntities.DigitalOutputChannelType)}", ex);
            }
        }
    }
}
