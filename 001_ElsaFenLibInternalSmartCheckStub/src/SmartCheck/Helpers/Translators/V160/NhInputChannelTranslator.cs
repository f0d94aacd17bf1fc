/*
 * Translates an input channel between its business entity and the V160 service type in two steps:
 * the scalar settings are copied or translated field by field, then the channel-specific Item is
 * translated according to its runtime type. Six Item kinds are recognised in each direction
 * (analog, digital, vibration, temperature, speed and simulator), and each maps to its counterpart
 * on the other side. Any other Item, including null, stops the translation with an error. Every
 * error leaves the method as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using NhDigitalInputChannel = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputChannel;
using NhInputChannel = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputChannel;
using ServiceInputChannelType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.InputChannelType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhInputChannelTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhInputChannel, ServiceInputChannelType>
    {
        protected override ServiceInputChannelType BusinessToService(IEntityTranslatorService service, NhInputChannel value)
        {
            try
            {
                // DataType, ChannelDeviceType and DefaultCalculationType are handed to the
                // translator service for their service-side types. The sizes, rates and flags are
                // copied unchanged.
                var sval = new ServiceInputChannelType()
                {
                    BlockSize = value.BlockSize,
                    DataType = service.Translate<SmartCheckV160.InputChannelTypeDataType>(value.DataType),
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    NoSamplesLiveValues = value.NoSamplesLiveValues,
                    PhysicalResolution= value.PhysicalResolution,
                    SizeFilterBuffer = value.SizeFilterBuffer,
                    UseForDemodulation= value.UseForDemodulation,
                    ChannelDeviceType = service.Translate<SmartCheckV160.ChannelDeviceTypeType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<SmartCheckV160.TriggerValidatorCalculationType>(value.DefaultCalculationType),
                };

                // The is checks run in order and the first match wins, so if one listed type
                // derived from another, the earlier test would claim it. A null Item matches none
                // of them and reaches the else branch.
                if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel)
                {
                    sval.Item = service.Translate<SmartCheckV160.AnalogInputChannelType>(value.Item);
                }
                else if (value.Item is NhDigitalInputChannel)
                {
                    sval.Item = service.Translate<SmartCheckV160.DigitalInputChannelType>(value.Item);
                }
                else if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhVibrationInputChannel)
                {
                    sval.Item = service.Translate<SmartCheckV160.VibrationInputChannelType>(value.Item);
                }
                else if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhTemperatureInputChannel)
                {
                    sval.Item = service.Translate<SmartCheckV160.TemperatureInputChannelType>(value.Item);
                }
                else if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhSpeedInputChannel)
                {
                    sval.Item = service.Translate<SmartCheckV160.SpeedInputChannelType>(value.Item);
                }
                else if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhSimulatorChannel)
                {
                    sval.Item = service.Translate<SmartCheckV160.SimulatorChannelType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // Callers see a "Cannot translate" exception whose inner exception carries the
                    // "No choice" message.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(ServiceInputChannelType)}");
                }

                // Reached only after one of the six branches has assigned Item.
                return sval;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputChannel)}", ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService: the scalar fields are restored first, and the partly built
        /// object is dropped if the Item dispatch fails.
        /// </summary>
        protected override NhInputChannel ServiceToBusiness(IEntityTranslatorService service, ServiceInputChannelType value)
        {
            try
            {
                var nval = new NhInputChannel()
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
                };

                // The target type is picked from the service Item's runtime class; for example, a
                // SpeedInputChannelType Item becomes an NhSpeedInputChannel. The same check order
                // and null handling as the outbound side apply.
                if (value.Item is SmartCheckV160.AnalogInputChannelType)
                {
                    nval.Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckV160.DigitalInputChannelType)
                {
                    nval.Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckV160.VibrationInputChannelType)
                {
                    nval.Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhVibrationInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckV160.TemperatureInputChannelType)
                {
                    nval.Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhTemperatureInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckV160.SpeedInputChannelType)
                {
                    nval.Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhSpeedInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckV160.SimulatorChannelType)
                {
                    nval.Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhSimulatorChannel>(value.Item);
                }
                else
                {
                    // The message names the service type, as the outbound branch does, and the
                    // outer catch again wraps it as the inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(ServiceInputChannelType)}");
                }

                return nval;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceInputChannelType)}", ex);
            }
        }
    }
}
