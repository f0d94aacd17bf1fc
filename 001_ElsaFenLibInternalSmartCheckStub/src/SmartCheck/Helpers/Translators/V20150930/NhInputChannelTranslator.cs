/*
 * Converts an input channel between its business entity and its communication type in both
 * directions. Each method copies the scalar settings one to one and hands the three
 * enumeration-like fields to the translator service. It then picks the concrete channel kind by
 * testing the runtime type of Item against six known kinds in a fixed order, so the service must
 * hold a translator for each of those kinds. Any failure, including an Item of no listed kind,
 * leaves the method as a CommunicationTranslatorException that wraps the cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    ///     Translator for <see cref="NhInputChannel" /> to its communication protocol equivalent <see cref="InputChannelType" />.
    /// </summary>
    public class NhInputChannelTranslator : EntityMapperTranslator<NhInputChannel, InputChannelType>
    {
        /// <summary>
        ///     Translates the given business entity to its corresponding communication equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The business entity to translate.</param>
        /// <returns>The translated communication entity.</returns>
        protected override InputChannelType BusinessToService(IEntityTranslatorService service, NhInputChannel value)
        {
            // The try covers both the field mapping and the Item selection, so an exception from
            // any nested translation is wrapped with this entity type in its message.
            try
            {
                // Scalar values are copied unchanged; only DataType, ChannelDeviceType and
                // DefaultCalculationType go through the service, because their types differ
                // between the two models.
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
                    DefaultCalculationType = service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType)
                };

                // The type argument given to Translate selects which translator the service uses,
                // so each branch must name the communication type that matches the tested business
                // type; an is test on a null Item is false, so a channel without an Item ends in
                // the else branch.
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
                    // Thrown inside the try, so the catch below rewraps it and callers see a
                    // "Cannot translate" exception whose inner exception carries this message.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
                }

                // Reached only after one branch has set Item, so a result never leaves here with
                // Item unset.
                return result;
            }
            catch (Exception ex)
            {
                // Keeps the original exception as the inner exception, so the nested translation
                // that failed stays visible.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputChannel)}", ex);
            }
        }

        /// <summary>
        ///     Translates the given communication entity to its corresponding business equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The communication entity to translate.</param>
        /// <returns>The translated business entity.</returns>
        protected override NhInputChannel ServiceToBusiness(IEntityTranslatorService service, InputChannelType value)
        {
            try
            {
                // Mirrors the forward mapping and turns the communication enumeration fields back
                // into the Basics enumerations.
                var result = new NhInputChannel
                {
                    BlockSize = value.BlockSize,
                    DataType = service.Translate<Basics.Enumerations.InputChannelData>(value.DataType),
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    NoSamplesLiveValues = value.NoSamplesLiveValues,
                    PhysicalResolution = value.PhysicalResolution,
                    SizeFilterBuffer = value.SizeFilterBuffer,
                    UseForDemodulation = value.UseForDemodulation,
                    ChannelDeviceType = service.Translate<Basics.Enumerations.ChannelDeviceType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType)
                };

                // Same dispatch in reverse: the communication kind of Item decides which business
                // type is requested from the service, and a null or unknown Item reaches the else
                // branch.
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
                    // As in the forward direction, this exception is caught and wrapped by the
                    // catch below.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputChannelType)}");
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
