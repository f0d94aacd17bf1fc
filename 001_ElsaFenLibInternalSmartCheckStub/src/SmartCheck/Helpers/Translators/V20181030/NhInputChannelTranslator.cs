/*
 * Maps an input channel between the business model and the service model in both directions. Each
 * direction copies the scalar settings directly and converts the data type, channel device type
 * and default calculation type through the translator service. It then picks the translation
 * target for the polymorphic Item from its runtime type. The two methods mirror each other branch
 * for branch, so adding a channel kind means adding a matching branch to both. Every failure,
 * including an unknown Item kind, leaves as a CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhInputChannelTranslator : EntityMapperTranslator<NhInputChannel, InputChannelType>
    {
        protected override InputChannelType BusinessToService(IEntityTranslatorService service, NhInputChannel value)
        {
            try
            {
                // Scalar fields are copied as they are; the three enumeration-like fields go
                // through service.Translate, so a failure converting any of them is wrapped by the
                // catch.
                var result = new InputChannelType
                {
                    BlockSize = value.BlockSize,
                    DataType = service.Translate<DataTypeType>(value.DataType),
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    NoSamplesLiveValues = value.NoSamplesLiveValues,
                    PhysicalResolution = value.PhysicalResolution,
                    SizeFilterBuffer = value.SizeFilterBuffer,
                    UseForDemodulation = value.UseForDemodulation,
                    ChannelDeviceType = service.Translate<ChannelDeviceTypeType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType),
                    DownSamplingFactor = value.DownSamplingFactor
                };

                // The concrete business type of Item decides which service type is requested; for
                // example, an NhVibrationInputChannel item yields a VibrationInputChannelType. The
                // first matching test wins, so order matters only if one of these types derives
                // from another.
                if (value.Item is NhAnalogInputChannel)
                {
                    result.Item = service.Translate<AnalogInputChannelType>(value.Item);
                }
                else if (value.Item is NhDigitalInputChannel)
                {
                    result.Item = service.Translate<DigitalInputChannelType>(value.Item);
                }
                else if (value.Item is NhVibrationInputChannel)
                {
                    result.Item = service.Translate<VibrationInputChannelType>(value.Item);
                }
                else if (value.Item is NhTemperatureInputChannel)
                {
                    result.Item = service.Translate<TemperatureInputChannelType>(value.Item);
                }
                else if (value.Item is NhSpeedInputChannel)
                {
                    result.Item = service.Translate<SpeedInputChannelType>(value.Item);
                }
                else if (value.Item is NhSimulatorChannel)
                {
                    result.Item = service.Translate<SimulatorChannelType>(value.Item);
                }
                else
                {
                    // A null Item also ends up here, because an is-test on null is false. The
                    // exception is thrown inside the try, so the catch wraps it again and callers
                    // see the outer Cannot translate message with this one as its inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }

                return result;
            }
            catch (System.Exception e)
            {
                // Any error, from a null value to a failed nested translation, surfaces with this
                // message and keeps the original exception as InnerException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputChannel)}", e);
            }
        }

        protected override NhInputChannel ServiceToBusiness(IEntityTranslatorService service, InputChannelType value)
        {
            try
            {
                var result = new NhInputChannel
                {
                    BlockSize = value.BlockSize,
                    DataType = service.Translate<InputChannelData>(value.DataType),
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    NoSamplesLiveValues = value.NoSamplesLiveValues,
                    PhysicalResolution = value.PhysicalResolution,
                    SizeFilterBuffer = value.SizeFilterBuffer,
                    UseForDemodulation = value.UseForDemodulation,
                    ChannelDeviceType = service.Translate<ChannelDeviceType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<TriggerValidatorCalculation>(value.DefaultCalculationType),
                    DownSamplingFactor = value.DownSamplingFactor
                };

                // Reverse dispatch on the service-side Item type. The six branches pair with those
                // in BusinessToService, so an item translated one way comes back as the same
                // channel kind.
                if (value.Item is AnalogInputChannelType)
                {
                    result.Item = service.Translate<NhAnalogInputChannel>(value.Item);
                }
                else if (value.Item is DigitalInputChannelType)
                {
                    result.Item = service.Translate<NhDigitalInputChannel>(value.Item);
                }
                else if (value.Item is VibrationInputChannelType)
                {
                    result.Item = service.Translate<NhVibrationInputChannel>(value.Item);
                }
                else if (value.Item is TemperatureInputChannelType)
                {
                    result.Item = service.Translate<NhTemperatureInputChannel>(value.Item);
                }
                else if (value.Item is SpeedInputChannelType)
                {
                    result.Item = service.Translate<NhSpeedInputChannel>(value.Item);
                }
                else if (value.Item is SimulatorChannelType)
                {
                    result.Item = service.Translate<NhSimulatorChannel>(value.Item);
                }
                else
                {
                    // As above, a null or unrecognised Item ends here and is re-wrapped by the
                    // catch below.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }

                return result;
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputChannelType)}", e);
            }
        }
    }
}
