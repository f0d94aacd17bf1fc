/*
 * Converts an input channel between the business and service forms. Scalar settings such as block
 * size, sample rates, resolution, filter buffer size, live sample count, downsampling factor and
 * the demodulation flag are copied directly. The device type, default calculation type and data
 * type go through the translator service. The Item holding the channel-specific details is
 * dispatched on its runtime type to one of six concrete translations. Every failure, including an
 * Item of no known kind, is rethrown wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623 {
    public class NhInputChannelTranslator : EntityMapperTranslator<NhInputChannel, InputChannelType> {
        protected override InputChannelType BusinessToService(IEntityTranslatorService service, NhInputChannel value) {
            try {
                // All shared settings are filled in first, and Item is set afterwards because its
                // target type depends on which concrete business channel it holds.
                InputChannelType inputChannelType = new InputChannelType {
                    BlockSize = value.BlockSize,
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    NoSamplesLiveValues = value.NoSamplesLiveValues,
                    PhysicalResolution = value.PhysicalResolution,
                    SizeFilterBuffer = value.SizeFilterBuffer,
                    UseForDemodulation = value.UseForDemodulation,
                    ChannelDeviceType = service.Translate<ChannelDeviceTypeType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType),
                    DownSamplingFactor = value.DownSamplingFactor,
                    DataType = service.Translate<DataTypeType>(value.DataType)
                };
                // The is checks run in order and also match derived types, so the first listed
                // type that fits wins. An Item that is null or of an unlisted kind reaches the
                // final else.
                if (value.Item is NhAnalogInputChannel) {
                    inputChannelType.Item = service.Translate<AnalogInputChannelType>(value.Item);
                } else if (value.Item is NhDigitalInputChannel) {
                    inputChannelType.Item = service.Translate<DigitalInputChannelType>(value.Item);
                } else if (value.Item is NhVibrationInputChannel) {
                    inputChannelType.Item = service.Translate<VibrationInputChannelType>(value.Item);
                } else if (value.Item is NhTemperatureInputChannel) {
                    inputChannelType.Item = service.Translate<TemperatureInputChannelType>(value.Item);
                } else if (value.Item is NhSpeedInputChannel) {
                    inputChannelType.Item = service.Translate<SpeedInputChannelType>(value.Item);
                } else if (value.Item is NhSimulatorChannel) {
                    inputChannelType.Item = service.Translate<SimulatorChannelType>(value.Item);
                } else {
                    // This exception is raised inside the try, so the catch below wraps it again.
                    // Callers then see a Cannot translate exception whose inner exception carries
                    // the No choice message.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }
                return inputChannelType;
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputChannel)}", innerException);
            }
        }

        protected override NhInputChannel ServiceToBusiness(IEntityTranslatorService service, InputChannelType value) {
            try {
                // The three enumeration targets carry a Basics.Enumerations prefix because that
                // namespace is not imported in this file. They resolve through the enclosing
                // ElsaFen.LibInternal namespace.
                NhInputChannel nhInputChannel = new NhInputChannel {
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
                    DataType = service.Translate<Basics.Enumerations.InputChannelData>(value.DataType)
                };
                // Mirrors the outgoing dispatch: each service channel type maps to its business
                // counterpart, and a null or unknown Item is rejected the same way.
                if (value.Item is AnalogInputChannelType) {
                    nhInputChannel.Item = service.Translate<NhAnalogInputChannel>(value.Item);
                } else if (value.Item is DigitalInputChannelType) {
                    nhInputChannel.Item = service.Translate<NhDigitalInputChannel>(value.Item);
                } else if (value.Item is VibrationInputChannelType) {
                    nhInputChannel.Item = service.Translate<NhVibrationInputChannel>(value.Item);
                } else if (value.Item is TemperatureInputChannelType) {
                    nhInputChannel.Item = service.Translate<NhTemperatureInputChannel>(value.Item);
                } else if (value.Item is SpeedInputChannelType) {
                    nhInputChannel.Item = service.Translate<NhSpeedInputChannel>(value.Item);
                } else if (value.Item is SimulatorChannelType) {
                    nhInputChannel.Item = service.Translate<NhSimulatorChannel>(value.Item);
                } else {
                    // This message also names InputChannelType, and as in the outgoing case it
                    // ends up as the inner exception of the Cannot translate wrapper.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }
                return nhInputChannel;
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputChannelType)}", innerException);
            }
        }
    }
}
