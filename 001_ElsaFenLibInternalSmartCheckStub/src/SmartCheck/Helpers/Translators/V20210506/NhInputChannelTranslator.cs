/*
 * Converts an input channel between its business entity and its service schema type in both
 * directions. Scalar settings such as block size and sample rates are copied directly. The data
 * type, channel device type and default calculation type enums are handed to the shared translator
 * service. The channel-specific Item is a choice among six kinds, so each method tests the runtime
 * type of Item and asks the service for the matching counterpart, and rejects an Item of no listed
 * kind, including null. Every exception, including that rejection, surfaces as a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhInputChannelTranslator : EntityMapperTranslator<NhInputChannel, InputChannelType> {
        protected override InputChannelType BusinessToService(IEntityTranslatorService service, NhInputChannel value) {
            try {
                InputChannelType schema = new InputChannelType {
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
                // The kinds are tested in order and the first match wins; the service is asked for
                // the schema type paired with the Item's business type, for example an
                // NhSpeedInputChannel yields a SpeedInputChannelType.
                if (value.Item is NhAnalogInputChannel) {
                    schema.Item = service.Translate<AnalogInputChannelType>(value.Item);
                } else if (value.Item is NhDigitalInputChannel) {
                    schema.Item = service.Translate<DigitalInputChannelType>(value.Item);
                } else if (value.Item is NhVibrationInputChannel) {
                    schema.Item = service.Translate<VibrationInputChannelType>(value.Item);
                } else if (value.Item is NhTemperatureInputChannel) {
                    schema.Item = service.Translate<TemperatureInputChannelType>(value.Item);
                } else if (value.Item is NhSpeedInputChannel) {
                    schema.Item = service.Translate<SpeedInputChannelType>(value.Item);
                } else if (value.Item is NhSimulatorChannel) {
                    schema.Item = service.Translate<SimulatorChannelType>(value.Item);
                } else {
                    // Reached when Item is null or of an unlisted kind, since `is` is false for
                    // null; the catch below wraps this exception again, so callers see "Cannot
                    // translate" with this message as the inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }
                return schema;
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputChannel)}", ex);
            }
        }

        protected override NhInputChannel ServiceToBusiness(IEntityTranslatorService service, InputChannelType value) {
            try {
                NhInputChannel businessEntity = new NhInputChannel {
                    BlockSize = value.BlockSize,
                    DataType = service.Translate<Basics.Enumerations.InputChannelData>(value.DataType),
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    NoSamplesLiveValues = value.NoSamplesLiveValues,
                    PhysicalResolution = value.PhysicalResolution,
                    SizeFilterBuffer = value.SizeFilterBuffer,
                    UseForDemodulation = value.UseForDemodulation,
                    ChannelDeviceType = service.Translate<Basics.Enumerations.ChannelDeviceType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType),
                    DownSamplingFactor = value.DownSamplingFactor
                };
                // Mirror of the business-to-service choice: the same six kinds, matched from the
                // schema side, so adding a channel kind means extending both chains.
                if (value.Item is AnalogInputChannelType) {
                    businessEntity.Item = service.Translate<NhAnalogInputChannel>(value.Item);
                } else if (value.Item is DigitalInputChannelType) {
                    businessEntity.Item = service.Translate<NhDigitalInputChannel>(value.Item);
                } else if (value.Item is VibrationInputChannelType) {
                    businessEntity.Item = service.Translate<NhVibrationInputChannel>(value.Item);
                } else if (value.Item is TemperatureInputChannelType) {
                    businessEntity.Item = service.Translate<NhTemperatureInputChannel>(value.Item);
                } else if (value.Item is SpeedInputChannelType) {
                    businessEntity.Item = service.Translate<NhSpeedInputChannel>(value.Item);
                } else if (value.Item is SimulatorChannelType) {
                    businessEntity.Item = service.Translate<NhSimulatorChannel>(value.Item);
                } else {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }
                return businessEntity;
            } catch (Exception ex) {
                // Wraps any failure, including a failing nested Translate call or the no-choice
                // exception above, so the caller gets one exception type for the whole channel.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputChannelType)}", ex);
            }
        }
    }
}
