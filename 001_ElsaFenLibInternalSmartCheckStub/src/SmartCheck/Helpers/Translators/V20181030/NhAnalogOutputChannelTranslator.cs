/*
 * Translates analog output channels between the business entity and the V20181030 service type by
 * carrying over only DefaultOutputConfig. The shared translator service converts that member
 * between NhOutputConfigDetails and OutputConfigDetailsXmlType. Errors from the nested translation
 * are rethrown as CommunicationTranslatorException with the original as InnerException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhAnalogOutputChannelTranslator : EntityMapperTranslator<NhAnalogOutputChannel, SmartCheckStub.SmartCheckV20181030.AnalogOutputChannelType>
    {
        protected override SmartCheckStub.SmartCheckV20181030.AnalogOutputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogOutputChannel value)
        {
            try
            {
                // Only DefaultOutputConfig is set on the result, so every other property of the
                // new service object keeps its default.
                return new SmartCheckStub.SmartCheckV20181030.AnalogOutputChannelType()
                {
                    DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogOutputChannel)}", e);
            }
        }

        protected override NhAnalogOutputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20181030.AnalogOutputChannelType value)
        {
            try
            {
                // This is the same single-property mapping in reverse. A null value throws inside
                // the try and is reported through the catch below.
                return new NhAnalogOutputChannel()
                {
                    DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20181030.AnalogOutputChannelType)}", e);
            }
        }
    }
}
