/*
 * Converts the link between a job configuration and a trigger. The business side holds two Guids,
 * the service side holds their string forms, and the Active flag is copied unchanged. Any
 * exception is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhJobConfigTriggerMapTranslator : EntityMapperTranslator<NhJobConfigTriggerMap, JobConfigTriggerMapType>
	{
		protected override JobConfigTriggerMapType BusinessToService(IEntityTranslatorService service, NhJobConfigTriggerMap value)
		{
			try
			{
				return new JobConfigTriggerMapType
				{
					Active = value.Active,
					JobConfig = value.JobConfigGuid.ToString(),
					Trigger = value.TriggerGuid.ToString()
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigTriggerMap)), e);
			}
		}

		protected override NhJobConfigTriggerMap ServiceToBusiness(IEntityTranslatorService service, JobConfigTriggerMapType value)
		{
			try
			{
				// Both strings must be valid GUIDs. A null or malformed one throws and is wrapped,
				// so no link with a missing end is ever built.
				return new NhJobConfigTriggerMap
				{
					Active = value.Active,
					JobConfigGuid = new Guid(value.JobConfig),
					TriggerGuid = new Guid(value.Trigger)
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigTriggerMapType)), e);
			}
		}
	}
}
