/*
 * Maps device status data between the business container entity and the SmartCheck V20230919
 * service type: disk space, uptime, temperatures, alarm and mode flags, and firmware. Scalar
 * fields are copied directly. The system status enum and the module info array go through the
 * shared translator service. Failures in either direction are rethrown as
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using SystemStatus = ElsaFen.LibInternal.Basics.Enumerations.SystemStatus;

    public class NhSystemInfoTranslator : EntityMapperTranslator<NhBusinessEntities.Container.NhSystemInfo, SmartCheckV20230919.SystemInfoType>
    {
        protected override SmartCheckV20230919.SystemInfoType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Container.NhSystemInfo value)
        {
            try
            {
                // The two optional timestamps have no Specified flag here, so a null date is sent
                // as default(DateTime). A null SystemStatus is replaced by the enum's default
                // value before translation, so the service type always receives a status. A null
                // ModuleInfo stays null instead of being translated.
                var result = new SmartCheckV20230919.SystemInfoType
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange ?? default(System.DateTime),
                    LastMeasurement = value.LastMeasurement ?? default(System.DateTime),
                    SystemStatus = service.Translate<SmartCheckV20230919.SystemStatusType>(value.SystemStatus ?? default(SystemStatus)),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware,
                    CurrentTemperature = value.CurrentTemperature,
                    MinTemperature = value.MinTemperature,
                    MaxTemperature = value.MaxTemperature,
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleInfo = value.ModuleInfo != null ? service.Translate<SmartCheckV20230919.ModuleInfoType[]>(value.ModuleInfo) : null
                };

                return result;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhBusinessEntities.Container.NhSystemInfo)), 
                    exception);
            }
        }

        protected override NhBusinessEntities.Container.NhSystemInfo ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.SystemInfoType value)
        {
            try
            {
                // The dates are assigned straight from the service type, so a timestamp that the
                // method above sent as default(DateTime) comes back as that value, not as null.
                // SystemStatus is always passed to the service for translation, while ModuleInfo
                // is translated only when present.
                var result = new NhBusinessEntities.Container.NhSystemInfo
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
                    ModuleInfo = value.ModuleInfo != null ? service.Translate<NhBusinessEntities.Details.Device.NhModuleInfoType[]>(value.ModuleInfo) : null
                };

                return result;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(SmartCheckV20230919.SystemInfoType)),
                    exception);
            }
        }
    }
}
