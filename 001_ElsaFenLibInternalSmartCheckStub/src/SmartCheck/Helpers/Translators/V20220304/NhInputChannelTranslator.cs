/*
 * Converts input channel descriptions between the business entity and the service contract type.
 * Scalar settings are copied directly. Enumerations and the channel-specific Item are passed to
 * the translator service along with the wanted target type, so nested conversion is left to the
 * service rather than done here. Item holds one of six channel kinds, and both directions test the
 * same kinds in matching order. Any failure, including an unrecognised Item kind, surfaces as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhInputChannelTranslator : EntityMapperTranslator<NhInputChannel, InputChannelType>
    {
        protected override InputChannelType BusinessToService(IEntityTranslatorService service, NhInputChannel value)
        {
            try
            {
                // Enumeration fields are converted through the service by target type. If any of
                // them throws, no partial result is returned and the catch below takes over.
                var result = new InputChannelType
                {
                    BlockSize = value.BlockSize,
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    NoSamplesLiveValues = value.NoSamplesLiveValues,
                    PhysicalResolution = value.PhysicalResolution,
                    SizeFilterBuffer = value.SizeFilterBuffer,
                    UseForDemodulation = value.UseForDemodulation,
                    ChannelDeviceType = service.Translate<ChannelDeviceTypeType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<TriggerValidatorCalculationType> (value.DefaultCalculationType),
                    DownSamplingFactor = value.DownSamplingFactor,
                    DataType = service.Translate<DataTypeType>(value.DataType),
                };

                // Item selects the channel kind. The is-checks only choose which contract type to
                // ask the service for, and the object handed on is still the business Item. A null
                // Item matches no test and ends in the else branch.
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
                    // This exception is thrown inside the try, so the catch below wraps it. The
                    // caller sees the outer "Cannot translate" exception, with this message kept
                    // as its inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputChannel)}", ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService. Scalars are copied back, enumerations go through the service
        /// to the business enumerations, and Item is matched against the six contract channel
        /// types.
        /// </summary>
        protected override NhInputChannel ServiceToBusiness(IEntityTranslatorService service, InputChannelType value)
        {
            try
            {
                var result = new NhInputChannel
                {
                    BlockSize = value.BlockSize,
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    NoSamplesLiveValues = value.NoSamplesLiveValues,
                    PhysicalResolution = value.PhysicalResolution,
                    SizeFilterBuffer = value.SizeFilterBuffer,
                    UseForDemodulation = value.UseForDemodulation,
                    ChannelDeviceType = service.Translate<Basics.Enumerations.ChannelDeviceType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType),
                    DownSamplingFactor = value.DownSamplingFactor,
                    DataType = service.Translate<Basics.Enumerations.InputChannelData>(value.DataType),
                };

                // The tests follow the same order as in the other direction, so each contract
                // channel kind is requested as its matching business class. A new channel kind
                // needs a branch in both methods, or it falls through to the exception.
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
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }

                return result;
            }
            catch (Exception ex)
            {
                // Any exception raised here is wrapped, with the original kept as the inner
                // exception. Sources include a null value, an enumeration lookup, a nested Item
                // translation or the no-choice branch.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputChannelType)}", ex);
            }
        }
    }
}
