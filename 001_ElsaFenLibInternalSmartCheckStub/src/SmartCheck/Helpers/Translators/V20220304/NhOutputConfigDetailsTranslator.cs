/*
 * Converts the output-configuration details wrapper between the business entity and the service
 * XML type. It tests the runtime type of the single Item and passes that item to the translation
 * service with the matching target type. Both directions test the analog alarm, analog and digital
 * kinds in that order, and wrap the first match in a new object. Any other kind ends in a
 * CommunicationTranslatorException that carries the cause as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Newtonsoft.Json;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
    {
        protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
        {
                                    try
            {
                // The is test yields false for a null Item, so a missing item falls through every
                // test to the no-choice throw. Because the tests run top to bottom, an item that
                // matches more than one test goes to the first.
                if (value.Item is NhAnalogAlarmOutput)
                {
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<AnalogAlarmOutputType>(value.Item)
                    };
                }
                if (value.Item is NhAnalogOutput)
                {
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<AnalogOutputType>(value.Item)
                    };
                }
                if (value.Item is NhDigitalOutput)
                {
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<DigitalOutputType>(value.Item)
                    };
                }
                // This is thrown inside the try, so the catch below catches it as well. Callers
                // receive the outer "Cannot translate" exception, with this "No choice" one as
                // InnerException.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof (NhOutputConfigDetails)));
            }
            catch (Exception ex)
            {
                // This also wraps the NullReferenceException from a null value and any failure
                // raised by service.Translate.
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof (NhOutputConfigDetails)), ex);
            }
        }
        protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
        {
                                    try
            {
                // These are the same tests as outbound, applied to the service types, so each kind
                // maps back to its business counterpart.
                if (value.Item is AnalogAlarmOutputType)
                {
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhAnalogAlarmOutput>(value.Item)
                    };
                }
                if (value.Item is AnalogOutputType)
                {
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhAnalogOutput>(value.Item)
                    };
                }
                if (value.Item is DigitalOutputType)
                {
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhDigitalOutput>(value.Item)
                    };
                }
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof (OutputConfigDetailsXmlType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof (OutputConfigDetailsXmlType)), ex);
            }
        }
    }
}
