/*
 * Converts an output channel between the business entity NhOutputChannel and the SmartCheck V100
 * service type OutputChannelType, in both directions. Each direction copies the sample-rate and
 * resolution properties directly. It then picks the nested channel translation from the runtime
 * type of Item and hands that item to the translator service. Any failure, including an Item of no
 * recognised kind, leaves the method as a CommunicationTranslatorException that names the source
 * type.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    #region Using

    using System;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

    #endregion

    public class NhOutputChannelTranslator : EntityMapperTranslator<NhOutputChannel, OutputChannelType>
    {
        protected override OutputChannelType BusinessToService(IEntityTranslatorService service, NhOutputChannel value)
        {
            try
            {
                OutputChannelType outputChannel = new OutputChannelType()
                {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution
                };
                
                // Item holds one of two channel kinds, and the is checks choose which target type
                // the service translates it to. A null Item matches neither test and falls through
                // to the throw.
                if (value.Item is NhAnalogOutputChannel)
                {
                    outputChannel.Item = service.Translate<AnalogOutputChannelType>(value.Item);
                }
                else if (value.Item is NhDigitalOutputChannel)
                {
                    outputChannel.Item = service.Translate<DigitalOutputChannelType>(value.Item);
                }
                else
                {
                    // This is thrown inside the try, so the catch below rewraps it: callers get
                    // the 'Cannot translate' message with this exception as the inner one.
                    throw new CommunicationTranslatorException( $"No choice for translator: {typeof(NhOutputChannel)}");
                }
                
                return outputChannel;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate: {typeof(NhOutputChannel)}",ex);
            }
        }

        protected override NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, OutputChannelType value)
        {
            try
            {
                NhOutputChannel outputChannel = new NhOutputChannel()
                {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution
                };
                
                // This mirrors the business-to-service choice: an analog service item becomes
                // NhAnalogOutputChannel and a digital one becomes NhDigitalOutputChannel.
                if (value.Item is AnalogOutputChannelType)
                {
                    outputChannel.Item = service.Translate<NhAnalogOutputChannel>(value.Item);
                }
                else if (value.Item is DigitalOutputChannelType)
                {
                    outputChannel.Item = service.Translate<NhDigitalOutputChannel>(value.Item);
                }
                else
                {
                    // As in the other direction, a null or unknown Item ends here and is rewrapped
                    // by the catch below.
                    throw new CommunicationTranslatorException( $"No choice for translator: {typeof(OutputChannelType)}");
                }

                return outputChannel;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate: {typeof(OutputChannelType)}",ex);
            }
        }
    }
}
