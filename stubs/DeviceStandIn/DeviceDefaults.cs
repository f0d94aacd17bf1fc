// Stand-in for the factory state of the sensor device: the features it reports (the device, its
// type, one module with one vibration input channel and the channel's filter) and the configuration
// a new device holds (one machine whose vibration is measured every hour, with its RMS value, and
// the device's own read-only job for triggers and validators).
using System;
using DhcpMode = ElsaFen.LibInternal.Basics.Enumerations.DhcpMode;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.Stubs.DeviceStandIn
{
    internal static class DeviceDefaults
    {
        /// <summary>
        /// Unit of the vibration values, m/s² (the library's unit definitions hold it).
        /// </summary>
        public const string AccelerationUnit = "3c31c85b-62cb-422e-9c21-fc95758a1712";

        /// <summary>
        /// The device's own job for triggers and validators: a read-only job of this type.
        /// </summary>
        public const ushort TriggerValidatorJobType = 1;

        public static FeaturesReadType Features(DeviceModel device)
        {
            var deviceType = device.ProductId.ToString();
            var module = Uuid(device, "module");
            var channelType = Uuid(device, "channel type");
            var filter = Uuid(device, "filter");
            return new FeaturesReadType
            {
                Device = new[]
                {
                    new DeviceType
                    {
                        CurrentUuid = device.DeviceUuid.ToString(),
                        BaseUuid = device.DeviceUuid.ToString(),
                        Active = true,
                        ReadOnly = true,
                        SerialNumber = device.SerialNumber,
                        Name = device.Name,
                        DeviceType1 = deviceType,
                        Structure = Uuid(device, "structure"),
                        CreateDate = device.StartTime,
                        CreateDateSpecified = true,
                        DeviceDetails = new DeviceDetailsXmlType
                        {
                            CommunicationSettings = new CommunicationSettingsType
                            {
                                TcpSettings = new TcpSettingsType
                                {
                                    Hostname = device.Hostname,
                                    MacAddress = device.MacAddress,
                                    IpAddress = device.Host,
                                    Netmask = device.Netmask,
                                    Gateway = device.Gateway,
                                    DnsServer = device.Gateway,
                                    DhcpMode = device.DhcpMode == DhcpMode.NoDhcp ? DhcpModeType.NO_DHCP : DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME
                                }
                            }
                        }
                    }
                },
                DeviceType = new[] { new DeviceTypeType { CurrentUuid = deviceType, Name = "Vibration sensor" } },
                Module = new[]
                {
                    new ModuleType { CurrentUuid = module, Device = device.DeviceUuid.ToString(), Name = "Main board", Attached = true, ReadOnly = true }
                },
                ChannelType = new[]
                {
                    new ChannelTypeType
                    {
                        CurrentUuid = channelType, Name = "Vibration input", IsInput = true, Permanent = true,
                        ChannelUnit = AccelerationUnit, DefaultFilter = filter, ChannelTypeDetails = new ChannelTypeDetailsXmlType
                        {
                            Product = ProductType.SmartCheck,
                            Item = new InputChannelType
                            {
                                BlockSize = DeviceData.SampleCount, DataType = DataTypeType.FLOAT32, MinSampleRate = 100, MaxSampleRate = (uint)DeviceData.SampleRate,
                                SizeFilterBuffer = DeviceData.SampleCount, PhysicalResolution = 24, NoSamplesLiveValues = 256,
                                DefaultCalculationType = TriggerValidatorCalculationType.calculation_type_rms, ChannelDeviceType = ChannelDeviceTypeType.KernelRingBuffer,
                                DownSamplingFactor = 1, Item = new VibrationInputChannelType()
                            }
                        }
                    }
                },
                Channel = new[]
                {
                    new ChannelType
                    {
                        CurrentUuid = Uuid(device, "channel 1"), Name = "Input 1", ChannelType1 = channelType, Module = module,
                        Enabled = true, EnabledSpecified = true, TypeIndex = 0
                    }
                },
                FilterConfig = new[] { new FilterConfigType { CurrentUuid = filter, DeviceType = deviceType, Name = "High pass 10 Hz" } }
            };
        }

        public static ConfigurationReadType Configuration(DeviceModel device, FeaturesReadType features)
        {
            var created = device.StartTime;
            // Each entity has its own base uuid (its lineage) beside the current uuid of this version.
            string NewUuid() => Guid.NewGuid().ToString();
            var deviceUuid = device.DeviceUuid.ToString();
            var machine = NewUuid();
            var sensor = Uuid(device, "internal sensor");
            var input = NewUuid();
            var logicalChannelType = Uuid(device, "vibration channel type");
            var logicalChannel = NewUuid();
            var job = NewUuid();
            var triggerValidatorJob = NewUuid();
            var measurement = NewUuid();
            var characteristicValue = NewUuid();
            var noParent = Guid.Empty.ToString();
            return new ConfigurationReadType
            {
                Machine = new[] { new MachineType { CurrentUuid = machine, BaseUuid = NewUuid(), Active = true, Name = "Machine 1", CreateDate = created, CreateDateSpecified = true } },
                Sensor = new[] { new SensorType { CurrentUuid = sensor, Name = "Internal acceleration sensor", Active = true, ReadOnly = true } },
                InputConfig = new[]
                {
                    new InputConfigType
                    {
                        CurrentUuid = input, BaseUuid = NewUuid(), Active = true, Channel = features.Channel[0].CurrentUuid, Sensor = sensor,
                        SampleRate = (uint)DeviceData.SampleRate, SignalUnit = AccelerationUnit, CreateDate = created, CreateDateSpecified = true
                    }
                },
                LogicalInputChannelType = new[]
                {
                    new LogicalInputChannelTypeType { CurrentUuid = logicalChannelType, BaseUuid = NewUuid(), Active = true, Name = "Vibration", ReadOnly = true }
                },
                LogicalInputChannel = new[]
                {
                    new LogicalInputChannelType
                    {
                        CurrentUuid = logicalChannel, BaseUuid = NewUuid(), Active = true, Name = "Vibration 1", InputConfig = input,
                        LogicalInputChannelType1 = logicalChannelType, Scale = 1d, DisplayUnit = AccelerationUnit
                    }
                },
                JobConfig = new[]
                {
                    new JobConfigType
                    {
                        CurrentUuid = job, BaseUuid = NewUuid(), Active = true, Enabled = true, Name = "Hourly vibration", Device = deviceUuid,
                        ParentCharacteristicValue = noParent, CreateDate = created, CreateDateSpecified = true
                    },
                    new JobConfigType
                    {
                        CurrentUuid = triggerValidatorJob, BaseUuid = NewUuid(), Active = true, Enabled = true, ReadOnly = true,
                        JobType = TriggerValidatorJobType, Name = "Triggers and validators", Device = deviceUuid,
                        ParentCharacteristicValue = noParent, CreateDate = created, CreateDateSpecified = true
                    }
                },
                MeasurementConfig = new[]
                {
                    new MeasurementConfigType
                    {
                        CurrentUuid = measurement, BaseUuid = NewUuid(), Active = true, Name = "Vibration", JobConfig = job,
                        LogicalInputChannel = logicalChannel, Unit = AccelerationUnit, OutputFilter = features.FilterConfig[0].CurrentUuid,
                        CreateDate = created, CreateDateSpecified = true
                    }
                },
                CharacteristicValueConfig = new[]
                {
                    new CharacteristicValueConfigType
                    {
                        CurrentUuid = characteristicValue, BaseUuid = NewUuid(), Active = true, Name = "RMS", Machine = machine,
                        Device = deviceUuid, Unit = AccelerationUnit, CreateDate = created, CreateDateSpecified = true,
                        AlarmConfigDetails = new AlarmConfigDetailsXmlType { StandardPreAlarm = 1.2d, StandardMainAlarm = 2d }
                    }
                },
                CharacteristicValueConfigMeasurementConfigMap = new[]
                {
                    new CharacteristicValueConfigMeasurementConfigMapType { Active = true, CharacteristicValueConfig = characteristicValue, MeasurementConfig = measurement }
                }
            };
        }

        /// <summary>
        /// The uuid of a part that a device has from the factory: the same on every start.
        /// </summary>
        private static string Uuid(DeviceModel device, string part)
        {
            return DeviceData.Uuid(device.SerialNumber + " " + part, DateTime.MinValue);
        }
    }
}
