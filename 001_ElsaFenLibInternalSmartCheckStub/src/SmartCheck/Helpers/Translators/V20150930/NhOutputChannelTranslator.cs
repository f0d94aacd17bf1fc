/*
 * Converts an output channel between business entity and service type. The sample-rate limits and
 * the physical resolution are copied directly. The Item payload, either an analog or a digital
 * output channel, is converted through the translator service according to its runtime type. Any
 * other Item, including null, is rejected.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhOutputChannelTranslator : EntityMapperTranslator<NhOutputChannel, OutputChannelType>
    {
        protected override OutputChannelType BusinessToService(IEntityTranslatorService service, NhOutputChannel value)
        {
            try
            {
                var result = new OutputChannelType
                                 {
                                     MaxSampleRate = value.MaxSampleRate,
                                     MinSampleRate = value.MinSampleRate,
                                     PhysicalResolution = value.PhysicalResolution
                                 };
                // The else-if chain picks exactly one branch by the runtime type of Item. A null
                // Item matches neither test and reaches the else.
                if (value.Item is NhAnalogOutputChannel)
                {
                    result.Item = service.Translate<AnalogOutputChannelType>(value.Item);
                }
                else if (value.Item is NhDigitalOutputChannel)
                {
                    result.Item = service.Translate<DigitalOutputChannelType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // The caller sees a "Cannot translate" message whose inner exception carries
                    // this "No choice" message.
                    throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(NhOutputChannel)));
                }
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate: {0}", typeof(NhOutputChannel)), ex);
            }
        }

        protected override NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, OutputChannelType value)
        {
            try
            {
                var result = new NhOutputChannel
                                 {
                                     MaxSampleRate = value.MaxSampleRate,
                                     MinSampleRate = value.MinSampleRate,
                                     PhysicalResolution = value.PhysicalResolution
                                 };
                // Same dispatch on the service-side types. The result object is already built
                // before the check, but an unsupported Item throws before the return, so that
                // object is discarded.
                if (value.Item is AnalogOutputChannelType)
                {
                    result.Item = service.Translate<NhAnalogOutputChannel>(value.Item);
                }
                else if (value.Item is DigitalOutputChannelType)
                {
                    result.Item = service.Translate<NhDigitalOutputChannel>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(OutputChannelType)));
                }
                return result;

            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate: {0}", typeof(OutputChannelType)), ex);
            }
        }
    }
}
