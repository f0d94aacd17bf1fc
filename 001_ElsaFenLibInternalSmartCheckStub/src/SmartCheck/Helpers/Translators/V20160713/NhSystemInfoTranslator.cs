/*
 * Maps device system status between the business entity and the SmartCheck V20160713 service type.
 * Counters, flags and firmware are copied directly, and the system status enumeration is
 * translated through the translator service. On the way out, missing timestamps and a missing
 * status collapse to their defaults, so the service form carries no separate marker for them.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
	public class NhSystemInfoTranslator : EntityMapperTranslator<NhSystemInfo, SystemInfoType>
	{
		protected override SystemInfoType BusinessToService(IEntityTranslatorService service, NhSystemInfo value)
		{
			try
			{
				// The ?? default on SystemStatus sends a null status to the translator as the
				// enum's default member. A null LastConfigurationChange or LastMeasurement becomes
				// default(DateTime).
				return new SystemInfoType()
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
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSystemInfo)), e);
			}
		}
		protected override NhSystemInfo ServiceToBusiness(IEntityTranslatorService service, SystemInfoType value)
		{
			try
			{
				// Timestamps are assigned directly with no Specified flag consulted, and the
				// status is always passed through the translator.
				return new NhSystemInfo()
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
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SystemInfoType)), e);
			}
		}
	}
}
