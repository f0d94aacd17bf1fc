/*
 * Translates an analog output channel between the business and service types. Its single member,
 * DefaultOutputConfig, is passed to service.Translate as the output-config counterpart, and any
 * failure is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SmartCheckV20221117 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhAnalogOutputChannelTranslator  : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel, SmartCheckV20221117.AnalogOutputChannelType>
    {
		protected override SmartCheckV20221117.AnalogOutputChannelType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel value)
        {
            try
            {
			    // DefaultOutputConfig is handed to service.Translate with no null guard here.
			    // Whatever service.Translate does with a null config therefore decides the
			    // outcome; only a null value itself fails in this method.
			    return new SmartCheckV20221117.AnalogOutputChannelType	
			    {
                    DefaultOutputConfig = service.Translate<SmartCheckV20221117.OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.AnalogOutputChannelType value)
        {
            try
            {
			    // The reverse direction produces NhOutputConfigDetails from the service's
			    // OutputConfigDetailsXmlType, with the same wrapping of failures.
			    return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel
			    {
                    DefaultOutputConfig = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputConfigDetails>(value.DefaultOutputConfig)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20221117.AnalogOutputChannelType)), ex);
            }
        }
    }
}
