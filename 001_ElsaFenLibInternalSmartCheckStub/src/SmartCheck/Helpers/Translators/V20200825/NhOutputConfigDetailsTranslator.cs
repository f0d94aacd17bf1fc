/*
 * Translates output configuration details, whose content here is a single polymorphic Item: an
 * analog alarm output, an analog output or a digital output. Each direction tests Item's runtime
 * type in that order and returns a new wrapper holding the translator service's result for the
 * matching target type. No other member of the wrapper is set. A null or unrecognised Item raises
 * a "No choice for translator" exception, which the method's own catch rewraps as "Cannot
 * translate", so callers receive only the outer exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
    {
        protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
        {
            try
            {
                // The tests run in this order, and the first match returns at once. Placing a more
                // general type above a more specific one would therefore send the specific one to
                // the wrong target type.
                if (value.Item is NhAnalogAlarmOutput)
                {
                    // The wrapper is built only after the service call returns. If the call
                    // throws, no wrapper is returned and the catch rewraps the error.
                    return new OutputConfigDetailsXmlType
                    {
                        Item = service.Translate<AnalogAlarmOutputType>(value.Item)
                    };
                }
                else if (value.Item is NhAnalogOutput)
                {
                    return new OutputConfigDetailsXmlType
                    {
                        Item = service.Translate<AnalogOutputType>(value.Item)
                    };
                }
                else if (value.Item is NhDigitalOutput)
                {
                    return new OutputConfigDetailsXmlType
                    {
                        Item = service.Translate<DigitalOutputType>(value.Item)
                    };
                }
                else
                {
                    // This branch is also reached for a null Item, because is returns false for
                    // null. Being inside the try, the exception is caught and rewrapped with the
                    // "Cannot translate" message.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhOutputConfigDetails)));
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(NhOutputConfigDetails)), ex);
            }
        }

        protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
        {
            try
            {
                // The order here mirrors the other direction, so a DigitalOutputType becomes an
                // NhDigitalOutput, and translating that back asks the service for a
                // DigitalOutputType again.
                if (value.Item is AnalogAlarmOutputType)
                {
                    return new NhOutputConfigDetails
                    {
                        Item = service.Translate<NhAnalogAlarmOutput>(value.Item)
                    };
                }
                else if (value.Item is AnalogOutputType)
                {
                    return new NhOutputConfigDetails
                    {
                        Item = service.Translate<NhAnalogOutput>(value.Item)
                    };
                }
                else if (value.Item is DigitalOutputType)
                {
                    return new NhOutputConfigDetails
                    {
                        Item = service.Translate<NhDigitalOutput>(value.Item)
                    };
                }
                else
                {
                    // This message names the service type, whereas the other direction names the
                    // business type, so the inner exception shows which direction failed.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(OutputConfigDetailsXmlType)));
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(OutputConfigDetailsXmlType)), ex);
            }
        }
    }
}
