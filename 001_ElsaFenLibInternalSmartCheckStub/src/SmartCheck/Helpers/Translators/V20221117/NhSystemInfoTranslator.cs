/*
 * Converts device system information between the business container and the service type of this
 * interface version. Plain values such as disk space, uptime, temperatures, firmware and the mode
 * flags are copied directly. The system status and the module info array go through the translator
 * service. Any exception in either direction is wrapped in a CommunicationTranslatorException that
 * names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhSystemInfoTranslator :
        EntityMapperTranslator<NhSystemInfo, SystemInfoType>
    {
        /// <summary>
        /// Nullable business values are collapsed for the service side. A missing configuration
        /// change or measurement time becomes default(DateTime). A missing system status becomes
        /// the enum's default value before translation, so the service object always carries a
        /// status. The service type has no Specified flags here, so the absence itself is not
        /// passed on.
        /// </summary>
        protected override SystemInfoType BusinessToService(IEntityTranslatorService service, NhSystemInfo value)
        {
            try
            {
                return
                    new SystemInfoType
                    {
                        AlarmStatus = value.AlarmStatus,
                        FreeDiskSpace = value.FreeDiskSpace,
                        TotalDiskSpace = value.TotalDiskSpace,
                        Uptime = value.Uptime,
                        LastConfigurationChange = value.LastConfigurationChange ?? default(DateTime),
                        LastMeasurement = value.LastMeasurement ?? default(DateTime),
                        SystemStatus = service.Translate<SystemStatusType>(value.SystemStatus ?? default(Basics.Enumerations.SystemStatus)),
                        AuthenticationRequired = value.AuthenticationRequired,
                        OutputTestActive = value.OutputTestActive,
                        LearningModeActive = value.LearningModeActive,
                        Firmware = value.Firmware,
                        CurrentTemperature = value.CurrentTemperature,
                        MinTemperature = value.MinTemperature,
                        MaxTemperature = value.MaxTemperature,
                        OperatingMinutes = value.OperatingMinutes,
                        ModuleInfo = value.ModuleInfo != null ? service.Translate<ModuleInfoType[]>(value.ModuleInfo) : null,
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (NhSystemInfo)}", ex);
            }
        }

        /// <summary>
        /// In this direction the dates are assigned as they come. A service object built from a
        /// business object with a missing date therefore yields default(DateTime) here, not null.
        /// The status is translated without a null check. A null ModuleInfo array stays null, while
        /// a present one is translated as a whole.
        /// </summary>
        protected override NhSystemInfo ServiceToBusiness(IEntityTranslatorService service, SystemInfoType value)
        {
            try
            {
                return
                    new NhSystemInfo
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
                        ModuleInfo = value.ModuleInfo != null ? service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhModuleInfoType[]>(value.ModuleInfo) : null,
                    };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the cause, for example a failure inside the nested
                // module info translation.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (SystemInfoType)}", ex);
            }
        }
    }
}
