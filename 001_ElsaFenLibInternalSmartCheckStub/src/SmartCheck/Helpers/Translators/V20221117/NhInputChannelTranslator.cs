/*
 * Translates an input channel between the business NhInputChannel and the SmartCheck XML
 * InputChannelType. Scalar settings such as block size, sample rate limits, resolution and buffer
 * size are copied member by member, and the three enumerated settings go through the translator
 * service. The Item member holds one of six channel kinds; each direction tests its runtime type
 * in a fixed order and asks the service for the matching type on the other side. An Item of any
 * other kind, or a null Item, ends in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using SmartCheckXml = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusiness = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhInputChannelTranslator : EntityMapperTranslator<NhBusiness.NhInputChannel, SmartCheckXml.InputChannelType>
    {
        protected override SmartCheckXml.InputChannelType BusinessToService(IEntityTranslatorService service, NhBusiness.NhInputChannel value)
        {
            try
            {
                // ChannelDeviceType, DefaultCalculationType and DataType become the XML
                // ChannelDeviceTypeType, TriggerValidatorCalculationType and DataTypeType through
                // the service; every other member is assigned unchanged, so its type has to fit on
                // both sides.
                var outputValue = new SmartCheckXml.InputChannelType
                {
                    BlockSize = value.BlockSize,
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    NoSamplesLiveValues = value.NoSamplesLiveValues,
                    PhysicalResolution = value.PhysicalResolution,
                    SizeFilterBuffer = value.SizeFilterBuffer,
                    UseForDemodulation = value.UseForDemodulation,
                    ChannelDeviceType = service.Translate<SmartCheckXml.ChannelDeviceTypeType>(value.ChannelDeviceType),
                    DefaultCalculationType = service.Translate<SmartCheckXml.TriggerValidatorCalculationType>(value.DefaultCalculationType),
                    DownSamplingFactor = value.DownSamplingFactor,
                    DataType = service.Translate<SmartCheckXml.DataTypeType>(value.DataType)
                };

                // The is tests run top to bottom and the first match decides which XML type is
                // requested, so if one business channel class derived from another, the earlier
                // test would take it. A null Item fails every test and falls through to the throw.
                if (value.Item is NhBusiness.NhAnalogInputChannel)
                {
                    outputValue.Item = service.Translate<SmartCheckXml.AnalogInputChannelType>(value.Item);
                }
                else if (value.Item is NhBusiness.NhDigitalInputChannel)
                {
                    outputValue.Item = service.Translate<SmartCheckXml.DigitalInputChannelType>(value.Item);
                }
                else if (value.Item is NhBusiness.NhVibrationInputChannel)
                {
                    outputValue.Item = service.Translate<SmartCheckXml.VibrationInputChannelType>(value.Item);
                }
                else if (value.Item is NhBusiness.NhTemperatureInputChannel)
                {
                    outputValue.Item = service.Translate<SmartCheckXml.TemperatureInputChannelType>(value.Item);
                }
                else if (value.Item is NhBusiness.NhSpeedInputChannel)
                {
                    outputValue.Item = service.Translate<SmartCheckXml.SpeedInputChannelType>(value.Item);
                }
                else if (value.Item is NhBusiness.NhSimulatorChannel)
                {
                    outputValue.Item = service.Translate<SmartCheckXml.SimulatorChannelType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again;
                    // callers see Cannot translate NhInputChannel with this No choice message as
                    // the inner exception. A seventh channel kind needs a new branch here and in
                    // ServiceToBusiness.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SmartCheckXml.InputChannelType)));
                }

                return outputValue;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusiness.NhInputChannel)), e);
            }
        }

        protected override NhBusiness.NhInputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckXml.InputChannelType value)
        {
            try
            {
                // Mirror of the business-to-XML mapping: the same eleven members are copied back,
                // with the three enumerated members translated to ChannelDeviceType,
                // TriggerValidatorCalculation and InputChannelData from Basics.Enumerations.
                var outputValue = new NhBusiness.NhInputChannel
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
                    DataType = service.Translate<Basics.Enumerations.InputChannelData>(value.DataType)
                };

                // The runtime type of the XML Item picks the business class; for example a
                // VibrationInputChannelType item fails the analog and digital tests and is
                // translated to NhVibrationInputChannel.
                if (value.Item is SmartCheckXml.AnalogInputChannelType)
                {
                    outputValue.Item = service.Translate<NhBusiness.NhAnalogInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckXml.DigitalInputChannelType)
                {
                    outputValue.Item = service.Translate<NhBusiness.NhDigitalInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckXml.VibrationInputChannelType)
                {
                    outputValue.Item = service.Translate<NhBusiness.NhVibrationInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckXml.TemperatureInputChannelType)
                {
                    outputValue.Item = service.Translate<NhBusiness.NhTemperatureInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckXml.SpeedInputChannelType)
                {
                    outputValue.Item = service.Translate<NhBusiness.NhSpeedInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckXml.SimulatorChannelType)
                {
                    outputValue.Item = service.Translate<NhBusiness.NhSimulatorChannel>(value.Item);
                }
                else
                {
                    // Both directions name the XML InputChannelType in this message, and here too
                    // the catch turns it into the inner exception of a Cannot translate error.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SmartCheckXml.InputChannelType)));
                }

                return outputValue;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckXml.InputChannelType)), e);
            }
        }
    }
}
