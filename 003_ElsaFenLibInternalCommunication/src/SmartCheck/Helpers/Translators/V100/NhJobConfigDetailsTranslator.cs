/*
 * Converts job configuration details between the business entity and the V100 service type in both
 * directions. Priority and TimerMeasurement are delegated to the translator service passed in, and
 * any failure is wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using LibBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhJobConfigDetailsTranslator
		: EntityMapperTranslator<NhJobConfigDetails, JobConfigDetailsXmlType>
	{
		#region Methodes
		protected override JobConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhJobConfigDetails value)
		{
			try
			{
				// A null Timeout is sent as 0 with TimeoutSpecified false. A null TimerMeasurement
				// stays null instead of being passed to the translator service, while Priority is
				// always handed to the service.
				return new JobConfigDetailsXmlType
				{
					OneTimeMeasurement = value.OneTimeMeasurement,
					Priority = service.Translate<JobConfigDetailsXmlTypePriority>(value.Priority),
					Timeout = value.Timeout ?? default,
					TimeoutSpecified = value.Timeout.HasValue,
					TimerMeasurement = value.TimerMeasurement is null ? null : service.Translate<JobConfigDetailsXmlTypeTimerMeasurement>(value.TimerMeasurement)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigDetails)}", ex);
			}
		}
		protected override NhJobConfigDetails ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlType value)
		{
			try
			{
				// TimeoutSpecified decides the Timeout: when it is false the Timeout field is
				// ignored and null is stored. So a timeout that was null before BusinessToService
				// comes back as null rather than 0.
				return new NhJobConfigDetails
				{
					OneTimeMeasurement = value.OneTimeMeasurement,
					Priority = service.Translate<LibInternal.Basics.Enumerations.JobConfigPriority>(value.Priority),
					Timeout = value.TimeoutSpecified ? value.Timeout : (int?)null,
					TimerMeasurement = value.TimerMeasurement is null ? null : service.Translate<NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement),
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigDetailsXmlType)}", ex);
			}
		}
		#endregion
	}
}
