/*
 * Converts output configuration details between NhOutputConfigDetails and
 * OutputConfigDetailsXmlType. The wrapper holds a single Item, which may be an analog alarm
 * output, an analog output or a digital output. Each direction tests the runtime type of Item in
 * that order, builds a new wrapper and lets service.Translate convert Item to the matching target
 * type. An Item of any other type, or null, ends in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
    {
        #region Methods

        protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
        {
            try
            {
                // The order of the tests decides the result: the alarm type is checked before the
                // plain analog type, so an Item that matched both would take the alarm mapping.
                // Each branch returns at once, so only one translation runs.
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
                    // This is raised inside the try and is caught by the handler below, so callers
                    // see "Cannot translate" with this "No choice" exception as its inner
                    // exception. A null Item also lands here, because is yields false on null.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhOutputConfigDetails)}");
                }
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
                // This is the reverse of BusinessToService, applying the same test order to the
                // service-side alarm, analog and digital output types.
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
                    // An unknown or null Item ends here and is wrapped by the catch below, just as
                    // in the other direction.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(OutputConfigDetailsXmlType)}");
                }
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate: {typeof(OutputConfigDetailsXmlType)}", e);
            }
        }

        #endregion
    }
}
