/*
 * Maps system status information between NhSystemInfo and the V160 SystemInfoType. Disk space,
 * uptime, the three flags and the firmware are copied directly. The SystemStatus value is
 * converted through the translator service between the SystemStatus and SystemStatusType enums. On
 * the business side the two timestamps and the status are nullable, and they are unwrapped before
 * they go to the service side.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160 {
    public class NhSystemInfoTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhSystemInfo,
            SystemInfoType> {
        protected override SystemInfoType BusinessToService(
            IEntityTranslatorService service,
            NhSystemInfo value) {
            try {
                return new SystemInfoType {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange.GetValueOrDefault(),
                    LastMeasurement = value.LastMeasurement.GetValueOrDefault(),
                    SystemStatus = service.Translate<SystemStatusType>(
                        value.SystemStatus.GetValueOrDefault()),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware
                };
            } catch (Exception ex) {
                // Any exception from the copies or from the status translation is wrapped, with
                // the original kept as the inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhSystemInfo)}",
                    ex);
            }
        }

        protected override NhSystemInfo ServiceToBusiness(
            IEntityTranslatorService service,
            SystemInfoType value) {
            try {
                return new NhSystemInfo {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange,
                    LastMeasurement = value.LastMeasurement,
                    SystemStatus =
                        service.Translate<SystemStatus>(value.SystemStatus),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SystemInfoType)}",
                    ex);
            }
        }
    }
}
