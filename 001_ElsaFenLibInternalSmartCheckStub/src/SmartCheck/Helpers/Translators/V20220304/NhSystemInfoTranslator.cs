/*
 * Converts device system information between NhSystemInfo and SystemInfoType. Plain numbers,
 * flags, firmware and temperatures are copied field by field. The status enumeration and the
 * module info array are handed to the translator service for conversion. Both directions wrap any
 * exception in a CommunicationTranslatorException that names the source type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    [SuppressMessage("Minor Code Smell", "S2436:.NET types and methods should not have too many generic parameters, interfaces should have none", Justification = "Types are actually needed")]
    public class NhSystemInfoTranslator : EntityMapperTranslator<NhSystemInfo, SystemInfoType>
    {
        /// <inheritdoc />
        protected override SystemInfoType BusinessToService(IEntityTranslatorService service, NhSystemInfo value)
        {
            try
            {
                // Nullable timestamps go out as their type's default, because this service type
                // has no Specified flag for them; on the way back they are assigned directly. A
                // null SystemStatus is also replaced by its default before translation, so the
                // service always receives a value. ModuleInfo is translated as a whole array and
                // stays null when absent.
                var result = new SystemInfoType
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
                    ModuleInfo = value.ModuleInfo != null
                        ? service.Translate<ModuleInfoType[]>(value.ModuleInfo)
                        : null
                };
                return result;
            }
            catch (Exception e)
            {
                // Failures from the status or module array translation, and a null value, are
                // rethrown here with the business type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSystemInfo)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhSystemInfo ServiceToBusiness(IEntityTranslatorService service, SystemInfoType value)
        {
            try
            {
                // SystemStatus is converted by the service into the Basics enumeration. The module
                // array is translated into the business NhModuleInfoType array only when present,
                // and the other fields are copied as they are.
                var result = new NhSystemInfo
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
                    ModuleInfo = value.ModuleInfo != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhModuleInfoType[]>(value.ModuleInfo)
                        : null
                };
                return result;
            }
            catch (Exception e)
            {
                // Wraps any failure of the reverse mapping, naming the service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SystemInfoType)}", e);
            }
        }
    }
}
