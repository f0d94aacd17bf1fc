/*
 * Converts the output configuration details between business entity and service type. The only
 * content is an Item of one of three kinds: analog alarm output, analog output or digital output.
 * The matching kind is converted through the translator service and placed in a new wrapper
 * object. An Item of no listed kind, or a null Item, ends in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
    {
        protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
        {
            try
            {
                // The tests run in order and the first match returns. If an object satisfied both
                // the analog alarm check and the plain analog check, the analog alarm check would
                // win.
                if (value.Item is NhAnalogAlarmOutput)
                {
                    var result = new OutputConfigDetailsXmlType { Item = service.Translate<AnalogAlarmOutputType>(value.Item) };
                    return result;
                }
                if (value.Item is NhAnalogOutput)
                {
                    var result = new OutputConfigDetailsXmlType { Item = service.Translate<AnalogOutputType>(value.Item) };
                    return result;
                }
                if (value.Item is NhDigitalOutput)
                {
                    var result = new OutputConfigDetailsXmlType { Item = service.Translate<DigitalOutputType>(value.Item) };
                    return result;

                }
                // Reached only when no test matched. Because it is inside the try, it is caught
                // and wrapped again, so the caller gets a "Cannot translate" exception with this
                // one as its inner exception.
                throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(NhOutputConfigDetails)));

            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate: {0}", typeof(NhOutputConfigDetails)), ex);
            }

        }

        protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
        {
            try
            {
                // Mirrors BusinessToService with the service-side types, tested in the same order.
                if (value.Item is AnalogAlarmOutputType)
                {
                    NhOutputConfigDetails result = new NhOutputConfigDetails { Item = service.Translate<NhAnalogAlarmOutput>(value.Item) };
                    return result;
                }
                if (value.Item is AnalogOutputType)
                {
                    NhOutputConfigDetails result = new NhOutputConfigDetails { Item = service.Translate<NhAnalogOutput>(value.Item) };
                    return result;
                }
                if (value.Item is DigitalOutputType)
                {
                    NhOutputConfigDetails result = new NhOutputConfigDetails { Item = service.Translate<NhDigitalOutput>(value.Item) };
                    return result;
                }
                throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(OutputConfigDetailsXmlType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate: {0}", typeof(OutputConfigDetailsXmlType)), ex);
            }

        }
    }
}
