/*
 * Maps an input channel between the business model and the SmartCheck service schema. It copies
 * the scalar sampling and buffering settings directly and has the translation service convert the
 * enum-like members. The channel's Item holds one of six concrete channel kinds: analog, digital,
 * vibration, temperature, speed or simulator. Each direction tests the runtime type of Item and
 * asks the service to translate it into the matching counterpart type. An Item of any other kind,
 * null included, makes the translation fail. Every failure reaches the caller as a
 * CommunicationTranslatorException that wraps the cause.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhInputChannelTranslator : EntityMapperTranslator<NhInputChannel, InputChannelType>
    {
        /// <summary>
        /// The result is built from the flat fields first, and Item is filled separately afterwards
        /// because its target type depends on which channel kind the business object holds.
        /// </summary>
        protected override InputChannelType BusinessToService(IEntityTranslatorService service,
            NhInputChannel value)
        {
            try
            {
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
                // The is checks run in order and the first match decides the target type. A null
                // Item matches none of them and falls through to the final throw.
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
                    // This exception is caught by the handler below and wrapped again, so callers
                    // get a "Cannot translate" exception whose inner exception carries this "No
                    // choice" message.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }
                return result;
            }
            catch (Exception ex)
            {
                // Exceptions from the nested service translations are wrapped here too, with the
                // original kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputChannel)}", ex);
            }
        }

        /// <summary>
        /// This is the reverse of BusinessToService: it sets the flat fields and converted
        /// enumerations first, then chooses Item by its runtime schema type.
        /// </summary>
        protected override NhInputChannel ServiceToBusiness(IEntityTranslatorService service,
            InputChannelType value)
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
                // Each branch casts Item to the concrete schema type it has just tested, so the
                // service receives that type rather than the declared type of Item.
                if (value.Item is AnalogInputChannelType)
                {
                    result.Item = service.Translate<NhAnalogInputChannel>((AnalogInputChannelType)value.Item);
                }
                else if (value.Item is DigitalInputChannelType)
                {
                    result.Item = service.Translate<NhDigitalInputChannel>((DigitalInputChannelType)value.Item);
                }
                else if (value.Item is VibrationInputChannelType)
                {
                    result.Item = service.Translate<NhVibrationInputChannel>((VibrationInputChannelType)value.Item);
                }
                else if (value.Item is TemperatureInputChannelType)
                {
                    result.Item = service.Translate<NhTemperatureInputChannel>((TemperatureInputChannelType)value.Item);
                }
                else if (value.Item is SpeedInputChannelType)
                {
                    result.Item = service.Translate<NhSpeedInputChannel>((SpeedInputChannelType)value.Item);
                }
                else if (value.Item is SimulatorChannelType)
                {
                    result.Item = service.Translate<NhSimulatorChannel>((SimulatorChannelType)value.Item);
                }
                else
                {
                    // This is reached when Item is null or is a schema type with no business
                    // counterpart here. As in the forward direction, it ends up as the inner
                    // exception of the wrapper thrown below.
                    throw new CommunicationTranslatorException(
                        $"No choice for translator: {typeof(InputChannelType)}");
                }
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputChannelType)}", ex);
            }
        }
    }
}
