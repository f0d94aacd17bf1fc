/*
 * Converts an input channel description between business and service forms. Flat settings such as
 * block size, sample rates, resolution, filter buffer size and down-sampling factor are copied
 * directly, while the data type, channel device type and default calculation type go through the
 * shared translator service as enumeration translations. The channel-specific Item is one of six
 * kinds (analog, digital, vibration, temperature, speed or simulator), and each direction
 * dispatches on its runtime type to ask the service for the matching counterpart. Both directions
 * reject an Item of any other kind, or a null one, by throwing.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    /// Implements the Entity Mapper translator for the NhInputChannel entities.
    /// </summary>
    public class NhInputChannelTranslator : EntityMapperTranslator<NhInputChannel, InputChannelType>
    {
        /// <summary>
        /// Implementation of the business to service translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input business value instance.</param>
        /// <returns>Created service value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override InputChannelType BusinessToService(IEntityTranslatorService service, NhInputChannel value)
        {
            // Everything inside, including the default branch's own exception and failures of the
            // nested translations, ends in the catch below.
            try
            {
                // Scalar values are assigned as they are, with no range checks; only the three
                // enumerated settings need service translation, and a failure in any of them
                // aborts the whole channel.
                var retVal = new InputChannelType
                {
                    BlockSize            = value.BlockSize,
                    DataType             = service.Translate<DataTypeType>(value.DataType),
                    MaxSampleRate        = value.MaxSampleRate,
                    MinSampleRate        = value.MinSampleRate,
                    NoSamplesLiveValues  = value.NoSamplesLiveValues,
                    PhysicalResolution   = value.PhysicalResolution,
                    SizeFilterBuffer     = value.SizeFilterBuffer,
                    UseForDemodulation   = value.UseForDemodulation,
                    ChannelDeviceType    = service.Translate<ChannelDeviceTypeType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType),
                    DownSamplingFactor   = value.DownSamplingFactor
                };
                
                // Switches on the runtime type of Item and takes the first matching case. For
                // example, an Item that is an NhVibrationInputChannel skips the analog and digital
                // cases and is sent to Translate with VibrationInputChannelType as the target. A
                // null Item matches no type pattern and falls to default.
                switch (value.Item)
                {
                    case NhAnalogInputChannel _:
                        retVal.Item = service.Translate<AnalogInputChannelType>(value.Item);
                        break;
                    case NhDigitalInputChannel _:
                        retVal.Item = service.Translate<DigitalInputChannelType>(value.Item);
                        break;
                    case NhVibrationInputChannel _:
                        retVal.Item = service.Translate<VibrationInputChannelType>(value.Item);
                        break;
                    case NhTemperatureInputChannel _:
                        retVal.Item = service.Translate<TemperatureInputChannelType>(value.Item);
                        break;
                    case NhSpeedInputChannel _:
                        retVal.Item = service.Translate<SpeedInputChannelType>(value.Item);
                        break;
                    case NhSimulatorChannel _:
                        retVal.Item = service.Translate<SimulatorChannelType>(value.Item);
                        break;
                    default:
                        // Thrown inside the try, so the catch below wraps it once more; the caller
                        // sees the outer "Cannot translate" exception with this one as its inner
                        // exception.
                        throw new CommunicationTranslatorException("No choice for translator: " + typeof(InputChannelType));
                }

                // Reached only after one of the six cases has assigned Item, since default throws
                // instead of breaking.
                return retVal;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputChannel)}", e);
            }
        }

        /// <summary>
        /// Implementation of the service to business translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input service value instance.</param>
        /// <returns>Created business value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override NhInputChannel ServiceToBusiness(IEntityTranslatorService service, InputChannelType value)
        {
            try
            {
                // Mirrors the outgoing direction field by field, translating the service
                // enumerations back into the basics enumerations.
                var retVal = new NhInputChannel
                {
                    BlockSize            = value.BlockSize,
                    DataType             = service.Translate<Basics.Enumerations.InputChannelData>(value.DataType),
                    MaxSampleRate        = value.MaxSampleRate,
                    MinSampleRate        = value.MinSampleRate,
                    NoSamplesLiveValues  = value.NoSamplesLiveValues,
                    PhysicalResolution   = value.PhysicalResolution,
                    SizeFilterBuffer     = value.SizeFilterBuffer,
                    UseForDemodulation   = value.UseForDemodulation,
                    ChannelDeviceType    = service.Translate<Basics.Enumerations.ChannelDeviceType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType),
                    DownSamplingFactor   = value.DownSamplingFactor
                };

                // Same dispatch in reverse: for example, a SpeedInputChannelType Item is matched
                // by the fifth case and translated to NhSpeedInputChannel, while a null Item or
                // any other type reaches default.
                switch (value.Item)
                {
                    case AnalogInputChannelType _:
                        retVal.Item = service.Translate<NhAnalogInputChannel>(value.Item);
                        break;
                    case DigitalInputChannelType _:
                        retVal.Item = service.Translate<NhDigitalInputChannel>(value.Item);
                        break;
                    case VibrationInputChannelType _:
                        retVal.Item = service.Translate<NhVibrationInputChannel>(value.Item);
                        break;
                    case TemperatureInputChannelType _:
                        retVal.Item = service.Translate<NhTemperatureInputChannel>(value.Item);
                        break;
                    case SpeedInputChannelType _:
                        retVal.Item = service.Translate<NhSpeedInputChannel>(value.Item);
                        break;
                    case SimulatorChannelType _:
                        retVal.Item = service.Translate<NhSimulatorChannel>(value.Item);
                        break;
                    default:
                        // As in the outgoing direction, this exception is caught and wrapped by
                        // the catch below, so callers receive the outer exception about
                        // InputChannelType with this one inside.
                        throw new CommunicationTranslatorException("No choice for translator: " + typeof(InputChannelType));
                }

                // Reached only after one of the six cases has assigned Item.
                return retVal;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputChannelType)}", e);
            }
        }
    }
}
