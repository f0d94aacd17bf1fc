/*
 * Converts an analog output channel between the business entity and the service contract type. Its
 * only content, DefaultOutputConfig, is translated by the translation service in both directions,
 * and any failure is rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhAnalogOutputChannelTranslator :
        ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.
                NhAnalogOutputChannel,
            AnalogOutputChannelType>
    {
        protected override AnalogOutputChannelType BusinessToService(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                NhAnalogOutputChannel value)
        {
            try
            {
                // DefaultOutputConfig is passed to the service without a null check, unlike the
                // optional fields in the alarm translators, so how a null config is handled
                // depends on the service.
                return new AnalogOutputChannelType
                           {
							DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig) 
						};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(NhAnalogOutputChannel)), 
                    ex);
            }
        }
        
        protected override NhAnalogOutputChannel ServiceToBusiness(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                AnalogOutputChannelType value)
        {
            try
            {
                // Inbound, the service turns the OutputConfigDetailsXmlType into an
                // NhOutputConfigDetails, again with no null check here.
                return new NhAnalogOutputChannel
                           {
							DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig) 
						};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(AnalogOutputChannelType)), 
                    ex);
            }
        }
    }
}
