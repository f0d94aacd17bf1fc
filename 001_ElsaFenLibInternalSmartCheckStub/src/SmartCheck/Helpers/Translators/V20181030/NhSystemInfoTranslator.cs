/*
 * Maps device system status snapshots in both directions between NhSystemInfo and the service type
 * SystemInfoType. Most fields are copied unchanged. The status enum and the module info array go
 * through the IEntityTranslatorService, so translators for those types have to be registered with
 * it. Any failure is rethrown as CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhSystemInfoTranslator : EntityMapperTranslator<NhSystemInfo, SystemInfoType>
    {
        /// <summary>
        /// Unlike the structure translator, this type has no Specified flags. A null
        /// LastConfigurationChange or LastMeasurement is sent as default(DateTime), which the
        /// receiver cannot tell apart from a real DateTime.MinValue. A null SystemStatus is
        /// translated as the enum's default value. A null ModuleInfo stays null; otherwise the
        /// whole array is translated in one service call.
        /// </summary>
        protected override SystemInfoType BusinessToService(IEntityTranslatorService service, NhSystemInfo value)
        {
            try
            {
                return new SystemInfoType
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange ?? default,
                    LastMeasurement = value.LastMeasurement ?? default,
                    SystemStatus = service.Translate<SystemStatusType>(value.SystemStatus ?? default),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware,
                    CurrentTemperature = value.CurrentTemperature,
                    MinTemperature = value.MinTemperature,
                    MaxTemperature = value.MaxTemperature,
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleInfo = value.ModuleInfo != null ? service.Translate<ModuleInfoType[]>(value.ModuleInfo) : null
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception, including one raised by a nested service
                // translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSystemInfo)}", ex);
            }
        }

        /// <summary>
        /// The dates are assigned directly, so they are never null here. A null date sent as
        /// default(DateTime) comes back as DateTime.MinValue, not null, which means a round trip
        /// does not restore null.
        /// </summary>
        protected override NhSystemInfo ServiceToBusiness(IEntityTranslatorService service, SystemInfoType value)
        {
            try
            {
                return new NhSystemInfo
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange,
                    LastMeasurement = value.LastMeasurement,
                    SystemStatus = service.Translate<Basics.Enumerations.SystemStatus>(value.SystemStatus),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware,
                    CurrentTemperature = value.CurrentTemperature,
                    MinTemperature = value.MinTemperature,
                    MaxTemperature = value.MaxTemperature,
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleInfo = value.ModuleInfo != null ? service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhModuleInfoType[]>(value.ModuleInfo) : null
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception, keeping it as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SystemInfoType)}", ex);
            }
        }
    }
}
