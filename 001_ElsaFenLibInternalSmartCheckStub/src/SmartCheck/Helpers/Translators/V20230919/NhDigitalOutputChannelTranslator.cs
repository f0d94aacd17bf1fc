/*
 * Converts a digital output channel between NhDigitalOutputChannel and DigitalOutputChannelType.
 * Only DefaultOutputConfig crosses, translated by the service between NhOutputConfigDetails and
 * OutputConfigDetailsXmlType, and any failure is wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhDigitalOutputChannelTranslator : EntityMapperTranslator<NhDigitalOutputChannel, DigitalOutputChannelType>
    {
        protected override DigitalOutputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalOutputChannel value)
        {
            try
            {
                return new DigitalOutputChannelType()
                {
                    DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalOutputChannel)}", ex);
            }
        }

        protected override NhDigitalOutputChannel ServiceToBusiness(IEntityTranslatorService service, DigitalOutputChannelType value)
        {
            try
            {
                return new NhDigitalOutputChannel()
                {
                    DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DigitalOutputChannelType)}", ex);
            }
        }
    }
}
