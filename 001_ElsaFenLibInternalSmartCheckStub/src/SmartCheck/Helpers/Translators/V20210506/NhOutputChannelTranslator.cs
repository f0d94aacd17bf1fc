/*
 * Converts an output channel between NhOutputChannel and OutputChannelType. Each direction first
 * copies the sample rate limits and the physical resolution. It then tests the runtime type of
 * Item, which holds either an analog or a digital channel, and asks service.Translate for the
 * matching target type. Any other Item, including null, is rejected with a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhOutputChannelTranslator : EntityMapperTranslator<NhOutputChannel, OutputChannelType>
    {
        #region Methods

        protected override OutputChannelType BusinessToService(IEntityTranslatorService service, NhOutputChannel value)
        {
            try
            {
                // The plain fields are set before Item is inspected, but the result is returned
                // only when one of the two type tests succeeds.
                var result = new OutputChannelType()
                {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution
                };

                // The is tests pick the target type and the first match wins. A null Item matches
                // neither test, because is yields false on null.
                if( value.Item is NhAnalogOutputChannel)
                {
                    result.Item = service.Translate<AnalogOutputChannelType>(value.Item);
                }
                else if (value.Item is NhDigitalOutputChannel)
                {
                    result.Item = service.Translate<DigitalOutputChannelType>(value.Item);
                }
                else
                {
                    // This throw sits inside the try, so callers receive the outer "Cannot
                    // translate" exception with this "No choice" exception as its inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhOutputChannel)}");
                }

                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate: {typeof(NhOutputChannel)}", e);
            }
        }

        protected override NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, OutputChannelType value)
        {
            try
            {
                var result =  new NhOutputChannel()
                {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution
                };

                // This is the same choice in reverse, tested on the service-side analog and
                // digital channel types.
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
                    // As in BusinessToService, this exception is caught by the handler below and
                    // reaches the caller as the inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(OutputChannelType)}");
                }

                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate: {typeof(OutputChannelType)}", e);
            }
        }

        #endregion
    }
}
