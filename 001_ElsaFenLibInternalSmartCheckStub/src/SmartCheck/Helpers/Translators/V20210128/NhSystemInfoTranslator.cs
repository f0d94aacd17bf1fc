/*
 * Moves device status and health data between the system info container and its service type in
 * both directions. Most fields copy straight across. The system status enumeration and the module
 * info array go through the translator service. In the business-to-service direction, the nullable
 * dates and status are flattened with GetValueOrDefault. Errors in either direction are rethrown
 * as CommunicationTranslatorException with the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.Attributes.Application;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translator from NhSystemInfo to SystemInfoType
    /// </summary>
    [CommunicationMapHelper]
    public class NhSystemInfoTranslator :
        EntityMapperTranslator<NhSystemInfo, SystemInfoType>
    {
        /// <summary>
        /// Translator of SystemInfoType &lt;-&gt; NhSystemInfo
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Business value</param>
        /// <returns>SOAP value</returns>
        protected override SystemInfoType BusinessToService(
                                                IEntityTranslatorService service,
                                                NhSystemInfo value)
        {
            // A null value makes the first property read throw, and the catch below wraps that
            // exception.
            try
            {
                // LastConfigurationChange, LastMeasurement and SystemStatus are nullable here.
                // GetValueOrDefault sends their type's default for null, so the receiving side
                // cannot tell a missing value from a real default. For SystemStatus, the default
                // enumeration value is what gets translated. ModuleInfo is translated by the
                // service as a whole array in one call, and null stays null.
                return new SystemInfoType
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange.GetValueOrDefault(),
                    LastMeasurement = value.LastMeasurement.GetValueOrDefault(),
                    SystemStatus = service.Translate<SystemStatusType>(value.SystemStatus.GetValueOrDefault()),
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
                // The message names the business type, which marks this as the outgoing direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSystemInfo)}",
                                                           ex);
            }
        }

        /// <summary>
        /// Basic translator of SystemInfoType &lt;-&gt; NhSystemInfo
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">SOAP value</param>
        /// <returns>Business value</returns>
        protected override NhSystemInfo
            ServiceToBusiness(IEntityTranslatorService service,
                              SystemInfoType value)
        {
            try
            {
                // Dates and status are taken as received, so values that BusinessToService
                // flattened to defaults come back as those defaults, not as null. ModuleInfo is
                // again translated as a whole array, with null kept null.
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
                    ModuleInfo = value.ModuleInfo != null ? service.Translate<NhModuleInfoType[]>(value.ModuleInfo) : null
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, which marks this as the incoming direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SystemInfoType)}",
                                                           ex);
            }
        }
    }
}
