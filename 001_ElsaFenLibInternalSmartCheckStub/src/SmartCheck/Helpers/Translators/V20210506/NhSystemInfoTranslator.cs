/*
 * Translates a device's system status snapshot in both directions. Most values, such as disk
 * space, uptime, temperatures and firmware, are copied directly. The system status enumeration and
 * the module-info array are translated through the shared service. Null dates and a null system
 * status are replaced by defaults when building the service type. Failures are wrapped in
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhSystemInfoTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhSystemInfo, SystemInfoType>
    {
        #region Overrides of EntityMapperTranslator

        protected override SystemInfoType BusinessToService(IEntityTranslatorService service, NhSystemInfo value)
        {
            try
            {
                // The ?? default operators turn missing dates into default(DateTime). A missing
                // SystemStatus becomes default(SystemStatus), the enum's zero value, before
                // translation, so the service type always receives some status. ModuleInfo is
                // translated as a whole array through the service, and a null array stays null.
                return new SystemInfoType
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange ?? default,
                    LastMeasurement = value.LastMeasurement ?? default,
                    SystemStatus = service.Translate<SystemStatusType>(value.SystemStatus ?? default(SystemStatus)),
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
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(NhSystemInfo)), ex);
            }
        }

        protected override NhSystemInfo ServiceToBusiness(IEntityTranslatorService service, SystemInfoType value)
        {
            try
            {
                // Reverse mapping. SystemStatus is always passed to the service for translation,
                // and the module-info array is translated into business NhModuleInfoType elements
                // only when it is not null.
                return new NhSystemInfo
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange,
                    LastMeasurement = value.LastMeasurement,
                    SystemStatus = service.Translate<SystemStatus>(value.SystemStatus),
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
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(SystemInfoType)), ex);
            }
        }

        #endregion
    }
}
