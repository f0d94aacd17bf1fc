/*
 * Translates an output channel between business and service-contract form. The sample-rate and
 * resolution values are copied directly. Item holds either an analog or a digital channel; it is
 * dispatched on its runtime type to the translator service with the matching target type. Both
 * directions reject any other Item and wrap every failure in a CommunicationTranslatorException
 * that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using JetBrains.Annotations;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhOutputChannelTranslator
        : EntityMapperTranslator<NhOutputChannel, OutputChannelType>
    {
        protected override OutputChannelType BusinessToService([NotNull] IEntityTranslatorService service, NhOutputChannel value)
        {
            try
            {
                var result = new OutputChannelType
                {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution
                };

                // Only NhAnalogOutputChannel and NhDigitalOutputChannel are accepted. A null Item
                // fails both is-tests and lands in the else branch.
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
                    // The caller sees "Cannot translate:" with this "No choice" exception as its
                    // inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhOutputChannel)}");
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate: {typeof(NhOutputChannel)}", ex);
            }
        }

        protected override NhOutputChannel ServiceToBusiness([NotNull] IEntityTranslatorService service, OutputChannelType value)
        {
            try
            {
                var result = new NhOutputChannel
                {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution
                };

                // This is the same dispatch on the contract side, and a null Item is rejected here
                // too. A new channel kind needs a branch here and in BusinessToService, or it will
                // be rejected.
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
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(OutputChannelType)}");
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate: {typeof(OutputChannelType)}", ex);
            }
        }
    }
}
