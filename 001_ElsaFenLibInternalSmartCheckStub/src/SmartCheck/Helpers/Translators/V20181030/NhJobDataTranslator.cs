/*
 * Converts job data records between the business entity and the generated service type. The record
 * holds a required current Guid, an optional job configuration Guid and a measurement timestamp.
 * Guids travel as strings on the service side. Any exception is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhJobDataTranslator : EntityMapperTranslator<NhJobData, JobDataType>
	{
		protected override JobDataType BusinessToService(IEntityTranslatorService service, NhJobData value)
		{
			try
			{
				// A missing job configuration is sent as a null string, which the reverse
				// direction turns back into a null Guid. The timestamp is copied unchanged in both
				// directions.
				return new JobDataType
				{
					CurrentUuid = value.CurrentUuid.ToString(),
					JobConfig = value.JobConfigGuid?.ToString(),
					MeasurementTimeStamp = value.TimeStamp
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobData)), e);
			}
		}

		protected override NhJobData ServiceToBusiness(IEntityTranslatorService service, JobDataType value)
		{
			try
			{
				// CurrentUuid must be a valid GUID string and JobConfig one or null, otherwise the
				// conversion fails and the failure is wrapped below.
				var newValue = new NhJobData
				{
					CurrentUuid = new Guid(value.CurrentUuid),
					TimeStamp = value.MeasurementTimeStamp,
					JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : (Guid?)null
				};
				return newValue;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobDataType)), e);
			}
		}
	}
}
