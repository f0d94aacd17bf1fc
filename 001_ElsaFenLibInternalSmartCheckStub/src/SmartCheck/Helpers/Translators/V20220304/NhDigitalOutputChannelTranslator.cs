/*
 * Converts a digital output channel between NhDigitalOutputChannel and DigitalOutputChannelType.
 * Its only member, the default output configuration, is handed to the translator service, which
 * needs a translator between NhOutputConfigDetails and OutputConfigDetailsXmlType. Errors in
 * either direction, including those from that nested call, are rethrown as
 * CommunicationTranslatorException with the original exception as the inner one.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhDigitalOutputChannelTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutputChannel, SmartCheckStub.SmartCheckV20220304.DigitalOutputChannelType>
    {
        protected override DigitalOutputChannelType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutputChannel value)
        {
            try
            {
                // DefaultOutputConfig is passed to Translate without a null check, so the service
                // decides how a missing configuration is handled.
                return new DigitalOutputChannelType()
                {
                    DefaultOutputConfig = service.Translate<SmartCheckStub.SmartCheckV20220304.OutputConfigDetailsXmlType>(value.DefaultOutputConfig),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutputChannel)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutputChannel ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DigitalOutputChannelType value)
        {
            try
            {
                // Inverse of BusinessToService: the same member is translated to the business type
                // NhOutputConfigDetails.
                return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutputChannel()
                {
                    DefaultOutputConfig = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputConfigDetails>(value.DefaultOutputConfig),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20220304.DigitalOutputChannelType)), ex);
            }
        }
    }
}
