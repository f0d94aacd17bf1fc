/*
 * Converts a job's configuration details. Some members are copied directly. The priority, timer
 * schedule and day-time conditions go through the translator service. The optional timeout and
 * confidentiality flag become value-plus-Specified pairs. The business side keeps conditions as a
 * list and the service side as an array, so each direction also switches the collection shape. Any
 * failure is wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator for type ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails and 
    /// ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.JobConfigDetailsXmlType
    /// </summary> 
    public class NhJobConfigDetailsTranslator : EntityMapperTranslator<NhJobConfigDetails, JobConfigDetailsXmlType>
    {
        /// <summary>
        /// Translator business to service entity
        /// </summary>
        protected override JobConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhJobConfigDetails value) 
        {
            try
            {
                return new JobConfigDetailsXmlType()
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<PriorityType>(value.Priority),
                    Timeout = value.Timeout.GetValueOrDefault(),
                    TimeoutSpecified = value.Timeout.HasValue,
                    TimerMeasurement = value.TimerMeasurement == null ? null : service.Translate<TimerMeasurementType>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition != null ? service.Translate<DayTimeConditionType[]>(value.DayTimeCondition.ToArray()) : null,
                    Confidential = value.Confidential.GetValueOrDefault(),
                    ConfidentialSpecified = value.Confidential.HasValue,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigDetails)}", e);
            }
        }

        /// <summary>
        /// Translator service to business entity
        /// </summary>
        protected override NhJobConfigDetails ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlType value) 
        {
            try
            {
                return new NhJobConfigDetails()
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<JobConfigPriority>(value.Priority),
                    Timeout = value.TimeoutSpecified ? (int?)(value.Timeout) : null,
                    TimerMeasurement = value.TimerMeasurement == null ? null : service.Translate<NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition == null ? null : service.Translate<NhDayTimeCondition[]>(value.DayTimeCondition).ToList(),
                    Confidential = value.ConfidentialSpecified ? (bool?)(value.Confidential) : null,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigDetailsXmlType)}", e);
            }
        }
    }
}
