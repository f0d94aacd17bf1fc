/*
 * Converts the output-configuration choice wrapper between the business model and the SmartCheck
 * V20230919 service type, in both directions. Each direction checks the runtime type of Item,
 * picks one of three output kinds (analog alarm, analog or digital), and hands the inner object to
 * the translator service with the matching target type. The result goes into a new container. Any
 * failure, including an Item that is none of the three kinds, surfaces as a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhOutputConfigDetailsTranslator :
        EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
    {
        protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
        {
            try
            {
                // The type tests run in order and the first match returns, so if an Item passed
                // more than one test, the earlier branch would decide its target type. A null Item
                // passes no test and falls through to the no-choice exception.
                if (value.Item is NhAnalogAlarmOutput)
                {
                    return new OutputConfigDetailsXmlType
                    {
                        Item = service.Translate<AnalogAlarmOutputType>(value.Item)
                    };
                }
                if (value.Item is NhAnalogOutput)
                {
                    return new OutputConfigDetailsXmlType
                    {
                        Item = service.Translate<AnalogOutputType>(value.Item)
                    };
                }
                if (value.Item is NhDigitalOutput)
                {
                    return new OutputConfigDetailsXmlType
                    {
                        Item = service.Translate<DigitalOutputType>(value.Item)
                    };
                }
                // This exception is thrown inside the try, so the catch below also catches it and
                // rethrows it as the inner exception of a Cannot translate error. Callers see the
                // no-choice message only through InnerException.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhOutputConfigDetails)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate: {typeof(NhOutputConfigDetails)}", e);
            }
        }

        protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
        {
            try
            {
                // This mirrors the forward direction: the service-side Item is matched against the
                // three generated types in the same order. A null value itself, not just a null
                // Item, raises a NullReferenceException, which the catch wraps.
                if (value.Item is AnalogAlarmOutputType)
                {
                    return new NhOutputConfigDetails
                    {
                        Item = service.Translate<NhAnalogAlarmOutput>(value.Item)
                    };
                }

                if (value.Item is AnalogOutputType)
                {
                    return new NhOutputConfigDetails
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

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(OutputConfigDetailsXmlType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate: {typeof(OutputConfigDetailsXmlType)}", e);
            }
        }
    }
}
