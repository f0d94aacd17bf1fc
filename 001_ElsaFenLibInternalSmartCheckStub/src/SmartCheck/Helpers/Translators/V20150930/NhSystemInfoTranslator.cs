/*
 * Converts device system information between NhSystemInfo and SystemInfoType. Most fields are
 * copied directly. On the way out, the nullable dates and the nullable status are flattened to
 * default values. SystemStatus is converted through service.Translate in both directions. Failures
 * are rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhSystemInfoTranslator : EntityMapperTranslator<NhSystemInfo, SystemInfoType>
    {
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
                    LastConfigurationChange = value.LastConfigurationChange.GetValueOrDefault(),
                    LastMeasurement = value.LastMeasurement.GetValueOrDefault(),
                    SystemStatus = service.Translate<SystemStatusType>(value.SystemStatus.GetValueOrDefault()),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSystemInfo)), ex);
            }
        }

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
                    SystemStatus = service.Translate<SystemStatus>(value.SystemStatus),
                    AuthenticationRequired = value.AuthenticationRequired,
                    OutputTestActive = value.OutputTestActive,
                    LearningModeActive = value.LearningModeActive,
                    Firmware = value.Firmware
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SystemInfoType)), ex);
            }
        }
    }
}
