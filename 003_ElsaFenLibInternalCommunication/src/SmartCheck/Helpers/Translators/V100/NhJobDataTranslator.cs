/*
 * Maps job data between the business entity, which holds Guid identifiers, and the V100 service
 * type, which carries them as strings, and copies the measurement time stamp unchanged. Failures
 * in either direction are wrapped in CommunicationTranslatorException with the original exception
 * inside.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using LibBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhJobDataTranslator
		: EntityMapperTranslator<LibBusinessEntities.NhJobData, JobDataType>
	{
		#region Methodes
		protected override JobDataType BusinessToService(IEntityTranslatorService service, LibBusinessEntities.NhJobData value)
		{
			try
			{

				// A null JobConfigGuid becomes a null string, not an empty one.
				return new JobDataType
				{
					CurrentUuid = value.CurrentUuid.ToString(),
					JobConfig = value.JobConfigGuid?.ToString(),
					MeasurementTimeStamp = value.TimeStamp,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(LibBusinessEntities.NhJobData)}", ex);
			}
		}
		protected override LibBusinessEntities.NhJobData ServiceToBusiness(IEntityTranslatorService service, JobDataType value)
		{
			try
			{
				// JobConfig is parsed only when present, but CurrentUuid always is, so a null or
				// malformed CurrentUuid makes new Guid throw into the catch below.
				return new LibBusinessEntities.NhJobData
				{
					CurrentUuid = new Guid(value.CurrentUuid),
					TimeStamp = value.MeasurementTimeStamp,
					JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : (Guid?)null
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(JobDataType)}", ex);
			}
		}
		#endregion
	}
}
