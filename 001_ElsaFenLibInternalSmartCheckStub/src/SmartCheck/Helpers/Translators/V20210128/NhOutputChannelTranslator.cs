/*
 * Converts an output channel description between business and service form. The sample rate limits
 * and the physical resolution are copied directly. The channel's Item holds either an analog or a
 * digital channel, and it is dispatched by its runtime type to the matching nested translator
 * through the service. An Item of any other type, including null, is rejected. Both directions
 * have the same shape, so a new channel kind must be added to the type tests in both.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhOutputChannelTranslator : EntityMapperTranslator<NhOutputChannel, OutputChannelType>
    {
        /// <summary>
        /// The common fields are set first, and Item is filled in afterwards once its concrete type
        /// is known.
        /// </summary>
        protected override OutputChannelType BusinessToService(IEntityTranslatorService service, NhOutputChannel value)
        {
            try
            {
                OutputChannelType outputChannelType = new OutputChannelType()
                {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution,
                };

                // The is test returns false for null, so a missing Item falls through to the else
                // branch and throws.
                if (value.Item is NhAnalogOutputChannel)
                {
                    outputChannelType.Item = service.Translate<AnalogOutputChannelType>(value.Item);
                }
                else if (value.Item is NhDigitalOutputChannel)
                {
                    outputChannelType.Item = service.Translate<DigitalOutputChannelType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // Callers therefore see a "Cannot translate" exception whose inner exception
                    // carries this "No choice" message.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhOutputChannel)));
                }

                return outputChannelType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(NhOutputChannel)), ex);
            }
        }


        /// <summary>
        /// Mirror of BusinessToService, testing the generated service types instead of the business
        /// types.
        /// </summary>
        protected override NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, OutputChannelType value)
        {
            try
            {
                NhOutputChannel nhOutputChannel = new NhOutputChannel()
                {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution,
                };

                if (value.Item is AnalogOutputChannelType)
                {
                    nhOutputChannel.Item = service.Translate<NhAnalogOutputChannel>(value.Item);
                }
                else if (value.Item is DigitalOutputChannelType)
                {
                    nhOutputChannel.Item = service.Translate<NhDigitalOutputChannel>(value.Item);
                }
                else
                {
                    // As in the other direction, this exception is caught and rewrapped by the
                    // catch that follows.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(OutputChannelType)));
                }

                return nhOutputChannel;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(OutputChannelType)), ex);
            }
        }
    }
}
