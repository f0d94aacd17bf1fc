/*
 * Converts output configuration details between business and service form; their Item is one of
 * three output kinds (analog alarm, analog or digital). Each direction tests the Item's runtime
 * type in a fixed order, builds a new wrapper and lets the translator service convert the Item
 * into the matching type on the other side. An Item of any other type, or a null Item, ends in a
 * "No choice" exception. The surrounding catch turns that into a "Cannot translate"
 * CommunicationTranslatorException with the first exception as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
    {
        protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
        {
            try
            {
                // The first matching test wins. If one of these types derives from another, the
                // derived type's test must stay ahead of its base; the analog alarm test comes
                // first here.
                if (value.Item is NhAnalogAlarmOutput)
                {
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<AnalogAlarmOutputType>(value.Item)
                    };
                }
                else if (value.Item is NhAnalogOutput)
                {
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<AnalogOutputType>(value.Item)
                    };
                }
                else if (value.Item is NhDigitalOutput)
                {
                    return new OutputConfigDetailsXmlType()
                    {
                        Item = service.Translate<DigitalOutputType>(value.Item)
                    };
                }
                else
                {
                    // This branch is also reached when Item is null, since is returns false for
                    // null.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhOutputConfigDetails)));
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(NhOutputConfigDetails)), ex);
            }
        }

        /// <summary>
        /// Same dispatch as BusinessToService, applied to the service-side types in the same order:
        /// analog alarm, analog, then digital.
        /// </summary>
        protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
        {
            try
            {

                // As above, the more specific type must stay first if these types are related by
                // inheritance. A new output kind needs a branch here and in BusinessToService.
                if (value.Item is AnalogAlarmOutputType)
                {
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhAnalogAlarmOutput>(value.Item)
                    };
                }
                else if (value.Item is AnalogOutputType)
                {
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhAnalogOutput>(value.Item)
                    };
                }
                else if (value.Item is DigitalOutputType)
                {
                    return new NhOutputConfigDetails()
                    {
                        Item = service.Translate<NhDigitalOutput>(value.Item)
                    };
                }
                else
                {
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
