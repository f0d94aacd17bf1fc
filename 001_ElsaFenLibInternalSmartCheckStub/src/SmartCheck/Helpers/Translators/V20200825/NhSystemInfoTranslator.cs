/*
 * Translates a system information snapshot between NhSystemInfo and the SCv20200825
 * SystemInfoType. Most fields are copied directly. The system status enumeration and the module
 * info array go through the translator service, and the array is translated only when it is
 * present. Both directions wrap any failure in a CommunicationTranslatorException that keeps the
 * original exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;

using SCv20200825 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSystemInfoTranslator :EntityMapperTranslator<NhSystemInfo, SCv20200825.SystemInfoType>
    {
        protected override SCv20200825.SystemInfoType BusinessToService(IEntityTranslatorService service, NhSystemInfo value)
        {
            try
            {
                // The business-side dates and status are nullable. GetValueOrDefault turns a null
                // date into default(DateTime) and a null status into the status enum's default
                // value before translation, so nothing null is sent for them.
                var result = new SCv20200825.SystemInfoType
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange.GetValueOrDefault(),
                    LastMeasurement = value.LastMeasurement.GetValueOrDefault(),
                    SystemStatus = service.Translate<SCv20200825.SystemStatusType>(value.SystemStatus.GetValueOrDefault()),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware,
                    CurrentTemperature = value.CurrentTemperature,
                    MinTemperature = value.MinTemperature,
                    MaxTemperature = value.MaxTemperature,
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleInfo = value.ModuleInfo != null ? service.Translate<SCv20200825.ModuleInfoType[]>(value.ModuleInfo) : null,
                };
                
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSystemInfo)}", e);
            }
        }

        protected override NhSystemInfo ServiceToBusiness(IEntityTranslatorService service, SCv20200825.SystemInfoType value)
        {
            try
            {
                // The dates are assigned straight from the service type with no null mapping. A
                // business date that was null before BusinessToService therefore comes back as
                // default(DateTime), not null.
                var result = new NhSystemInfo
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime,
                    LastConfigurationChange = value.LastConfigurationChange,
                    LastMeasurement = value.LastMeasurement,
                    SystemStatus = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.SystemStatus>(value.SystemStatus),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware,
                    CurrentTemperature = value.CurrentTemperature,
                    MinTemperature = value.MinTemperature,
                    MaxTemperature = value.MaxTemperature,
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleInfo = value.ModuleInfo != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhModuleInfoType[]>(value.ModuleInfo) : null,
                };
                
                // A null ModuleInfo stays null in both directions. A non-null array is translated
                // as a whole by the service, with the array type given as the target.
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCv20200825.SystemInfoType)}",e);
            }
        }
    }
}
