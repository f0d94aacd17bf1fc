/*
 * Converts a digital output channel between the business NhDigitalOutputChannel and the V20181030
 * DigitalOutputChannelType, carrying only its default output configuration. That configuration is
 * handed to the translator service in both directions. Any failure, including one from the nested
 * translation, is rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using fagDetails = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using fagInOutput = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using fagTransHelper = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using unvV20181030 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhDigitalOutputChannelTranslator : fagTransHelper.EntityMapperTranslator<fagInOutput.NhDigitalOutputChannel, unvV20181030.DigitalOutputChannelType>
    {
        protected override unvV20181030.DigitalOutputChannelType BusinessToService(IEntityTranslatorService service, fagInOutput.NhDigitalOutputChannel value)
        {
            try
            {
                // DefaultOutputConfig reaches the service without a null check, so a channel
                // lacking one depends on how the service treats a null input.
                var digitalOutputChannelType = new unvV20181030.DigitalOutputChannelType
                {
                    DefaultOutputConfig = service.Translate<unvV20181030.OutputConfigDetailsXmlType>(value.DefaultOutputConfig),
                };

                return digitalOutputChannelType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(fagInOutput.NhDigitalOutputChannel)), ex);
            }
        }

        protected override fagInOutput.NhDigitalOutputChannel ServiceToBusiness(IEntityTranslatorService service, unvV20181030.DigitalOutputChannelType value)
        {
            try
            {
                // The reverse step asks the service for an NhOutputConfigDetails built from the
                // message's OutputConfigDetailsXmlType.
                var nhDigitalOutputChannel = new fagInOutput.NhDigitalOutputChannel
                {
                    DefaultOutputConfig = service.Translate<fagInOutput.NhOutputConfigDetails>(value.DefaultOutputConfig)
                };

                return nhDigitalOutputChannel;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(unvV20181030.DigitalOutputChannelType)), ex);
            }
        }
    }
}
