/*
 * Converts device status information between NhSystemInfo and the V20250623 SystemInfoType. This
 * covers disk space, uptime, alarm and system status, operating flags, firmware, temperatures,
 * operating minutes and per-module information. Most fields are copied directly, while the status
 * enumeration and the module list go through the translator service. Nullable business values are
 * flattened to plain values on the way out, so the reverse direction always yields non-null dates
 * and status.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSystemInfoTranslator : EntityMapperTranslator<NhSystemInfo, SmartCheckStub.SmartCheckV20250623.SystemInfoType>
    {
        protected override SmartCheckStub.SmartCheckV20250623.SystemInfoType BusinessToService(IEntityTranslatorService service, NhSystemInfo value)
        {
            try
            {
                return new SmartCheckStub.SmartCheckV20250623.SystemInfoType()
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange.GetValueOrDefault(),
                    LastMeasurement = value.LastMeasurement.GetValueOrDefault(),
                    SystemStatus = service.Translate<SmartCheckStub.SmartCheckV20250623.SystemStatusType>(value.SystemStatus.GetValueOrDefault()),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware,
#pragma warning disable 0618 // type or member is obsolete
                    CurrentTemperature = value.CurrentTemperature,
                    MinTemperature = value.MinTemperature,
                    MaxTemperature = value.MaxTemperature,
#pragma warning restore 0618 // type or member is obsolete
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleInfo = value.ModuleInfo != null ? service.Translate<SmartCheckStub.SmartCheckV20250623.ModuleInfoType[]>(value.ModuleInfo) : null,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSystemInfo)), exception);
            }
        }

        /// <summary>
        /// LastConfigurationChange, LastMeasurement and SystemStatus are always wrapped in non-null
        /// Nullable values. A date that went out as null therefore comes back as default(DateTime)
        /// rather than null, and a status that went out as null comes back as whatever the service
        /// maps the default status to. ModuleInfo stays null when the service side has none.
        /// </summary>
        protected override NhSystemInfo ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.SystemInfoType value)
        {
            try
            {
                return new NhSystemInfo()
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = new Nullable<System.DateTime>(value.LastConfigurationChange),
                    LastMeasurement = new Nullable<System.DateTime>(value.LastMeasurement),
                    SystemStatus = new Nullable<Basics.Enumerations.SystemStatus>(service.Translate<Basics.Enumerations.SystemStatus>(value.SystemStatus)),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware,
                    CurrentTemperature = value.CurrentTemperature,
                    MinTemperature = value.MinTemperature,
                    MaxTemperature = value.MaxTemperature,
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleInfo = value.ModuleInfo != null ? service.Translate<NhModuleInfoType[]>(value.ModuleInfo) : null,
                };
            }
            catch (Exception exception)
            {
                // Failures from the status or module translations are wrapped here along with any
                // others, so callers see one exception type regardless of which member failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.SystemInfoType)), exception);
            }
        }
    }
}
