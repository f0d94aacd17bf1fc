/*
 * Converts job configuration details between the business entity and the generated service type,
 * in both directions. Plain fields are copied directly. Priority, timer measurement and the
 * day-time conditions are handed to the translator service, so each of those nested types needs a
 * translator the service can find. Optional values are nullable on the business side and a value
 * plus a "Specified" flag on the service side. Any exception during a conversion is rethrown
 * inside a CommunicationTranslatorException that names the source type.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhJobConfigDetailsTranslator : EntityMapperTranslator<NhJobConfigDetails, JobConfigDetailsXmlType>
	{
		protected override JobConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhJobConfigDetails value)
		{
			try
			{
				// A null Timeout or Confidential is sent as 0 or false with its Specified flag
				// false; Timeout 30 becomes Timeout=30, TimeoutSpecified=true. The day-time
				// condition list is turned into an array before translation, and a null list stays
				// null.
				return new JobConfigDetailsXmlType
				{
					OneTimeMeasurement = value.OneTimeMeasurement,
					Priority = service.Translate<PriorityType>(value.Priority),
					Timeout = value.Timeout ?? default(int),
					TimeoutSpecified = value.Timeout.HasValue,
					TimerMeasurement = (value.TimerMeasurement == null) ? null : service.Translate<TimerMeasurementType>(value.TimerMeasurement),
					DayTimeCondition = ((value.DayTimeCondition != null) ? service.Translate<DayTimeConditionType[]>(value.DayTimeCondition.ToArray()) : null),
					Confidential = value.Confidential ?? default(bool),
					ConfidentialSpecified = value.Confidential.HasValue
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigDetails)), e);
			}
		}

		protected override NhJobConfigDetails ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlType value)
		{
			try
			{
				// A service value is kept only when its Specified flag is true, so Timeout=0 with
				// TimeoutSpecified=false comes back as null. Translated day-time conditions are
				// turned back into a list.
				var newValue = new NhJobConfigDetails
				{
					OneTimeMeasurement = value.OneTimeMeasurement,
					Priority = service.Translate<JobConfigPriority>(value.Priority),
					Timeout = (value.TimeoutSpecified ? value.Timeout : default(int?)),
					TimerMeasurement = (value.TimerMeasurement == null) ? null : service.Translate<NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement),
					DayTimeCondition = (value.DayTimeCondition == null) ? null : service.Translate<NhDayTimeCondition[]>(value.DayTimeCondition).ToList(),
					Confidential = (value.ConfidentialSpecified ? value.Confidential : default(bool?))
				};
				return newValue;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigDetailsXmlType)), e);
			}
		}
	}
}
