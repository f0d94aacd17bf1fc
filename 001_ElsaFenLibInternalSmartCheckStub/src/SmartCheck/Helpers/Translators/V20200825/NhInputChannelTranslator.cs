/*
 * Maps an input channel between the business entity and the SmartCheck V20200825 service type in
 * both directions. Scalar settings are copied directly, while the data type, channel device type
 * and default calculation type are handed to the translation service together with the target type
 * to produce. The channel-specific part held in Item is one of six variants, and each direction
 * picks the matching target type from the runtime type of Item and again delegates the conversion
 * to the service. Any failure, including an Item that matches no variant, reaches the caller as a
 * CommunicationTranslatorException that wraps the cause.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{

    public class NhInputChannelTranslator : EntityMapperTranslator<NhInputChannel, InputChannelType>
    {
        protected override InputChannelType BusinessToService(IEntityTranslatorService service, NhInputChannel value)
        {
            try
            {
                // The three enum-like fields have different types on each side, so they go through
                // service.Translate with the wanted target type. The remaining fields are
                // assignable as they are and are copied without conversion.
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

                // Cases are tested in order against the runtime type of Item, and the first match
                // wins. A null Item matches no type pattern and falls through to the default
                // branch.
                switch (value.Item)
                {
                    case NhAnalogInputChannel _:
                        result.Item = service.Translate<AnalogInputChannelType>(value.Item);
                        break;
                    case NhDigitalInputChannel _:
                        result.Item = service.Translate<DigitalInputChannelType>(value.Item);
                        break;
                    case NhVibrationInputChannel _:
                        result.Item = service.Translate<VibrationInputChannelType>(value.Item);
                        break;
                    case NhTemperatureInputChannel _:
                        result.Item = service.Translate<TemperatureInputChannelType>(value.Item);
                        break;
                    case NhSpeedInputChannel _:
                        result.Item = service.Translate<SpeedInputChannelType>(value.Item);
                        break;
                    case NhSimulatorChannel _:
                        result.Item = service.Translate<SimulatorChannelType>(value.Item);
                        break;
                    // This throw sits inside the try, so the catch below wraps it again. The
                    // caller gets a "Cannot translate" exception whose inner exception carries the
                    // "No choice" message.
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }

                return result;
            }
            catch (System.Exception ex)
            {
                // Wrapping keeps the original exception as the inner exception, so a failure deep
                // inside a nested Translate call can still be traced to its source.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputChannel)}", ex);
            }
        }

        protected override NhInputChannel ServiceToBusiness(IEntityTranslatorService service, InputChannelType value)
        {
            try
            {
                // Mirrors BusinessToService field for field, with the enum-like values translated
                // into the business-side enumeration types.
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

                // This is the same dispatch on the service-side variant types. An unknown or null
                // Item again ends in the default branch and is then rewrapped by the catch.
                switch (value.Item)
                {
                    case AnalogInputChannelType _:
                        result.Item = service.Translate<NhAnalogInputChannel>(value.Item);
                        break;
                    case DigitalInputChannelType _:
                        result.Item = service.Translate<NhDigitalInputChannel>(value.Item);
                        break;
                    case VibrationInputChannelType _:
                        result.Item = service.Translate<NhVibrationInputChannel>(value.Item);
                        break;
                    case TemperatureInputChannelType _:
                        result.Item = service.Translate<NhTemperatureInputChannel>(value.Item);
                        break;
                    case SpeedInputChannelType _:
                        result.Item = service.Translate<NhSpeedInputChannel>(value.Item);
                        break;
                    case SimulatorChannelType _:
                        result.Item = service.Translate<NhSimulatorChannel>(value.Item);
                        break;
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }

                return result;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputChannelType)}", ex);
            }
        }
    }
}
