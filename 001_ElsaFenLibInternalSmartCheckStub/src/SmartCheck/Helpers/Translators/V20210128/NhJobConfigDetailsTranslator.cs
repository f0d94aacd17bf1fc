/*
 * Converts job configuration details between the NhJobConfigDetails business entity and the
 * JobConfigDetailsXmlType service type, with one method for each direction. Plain values are
 * copied. The nullable Timeout and Confidential travel as a value plus a Specified flag. Priority,
 * TimerMeasurement and DayTimeCondition are handed to the translator service passed in. Any
 * failure in either direction is rethrown as a CommunicationTranslatorException that names the
 * source type and keeps the inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    using System;
    using System.Linq;

    public class NhJobConfigDetailsTranslator : EntityMapperTranslator<NhJobConfigDetails, JobConfigDetailsXmlType>
    {
        /// <summary>
        /// A null Timeout is sent as 0 with TimeoutSpecified false, and 30 is sent as 30 with true;
        /// Confidential follows the same pattern with false. A null TimerMeasurement or
        /// DayTimeCondition stays null without calling the service. The condition list is copied
        /// into an array before it is translated. Priority is always passed to the service, with no
        /// null check of its own.
        /// </summary>
        protected override JobConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhJobConfigDetails value)
        {
            try
            {
                return new JobConfigDetailsXmlType
                {
                    OneTimeMeasurement = value.OneTimeMeasurement, 
                    Priority = service.Translate<PriorityType>(value.Priority), 
                    Timeout = value.Timeout??default(int), 
                    TimeoutSpecified = value.Timeout.HasValue, 
                    TimerMeasurement = ((value.TimerMeasurement == null) ? null : service.Translate<TimerMeasurementType>(value.TimerMeasurement)), 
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

        /// <summary>
        /// The Specified flags alone decide nullability, so Timeout 0 with TimeoutSpecified false
        /// comes back as null, while 0 with true stays 0. A translated DayTimeCondition array is
        /// turned back into a List.
        /// </summary>
        protected override NhJobConfigDetails ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlType value)
        {
            try
            {
                return new NhJobConfigDetails
                {
                    OneTimeMeasurement = value.OneTimeMeasurement, 
                    Priority = service.Translate<Basics.Enumerations.JobConfigPriority>(value.Priority), 
                    Timeout = (value.TimeoutSpecified ? new int?(value.Timeout) : null), 
                    TimerMeasurement = ((value.TimerMeasurement == null) ? null : service.Translate<NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement)), 
                    DayTimeCondition = ((value.DayTimeCondition == null) ? null : service.Translate<NhDayTimeCondition[]>(value.DayTimeCondition).ToList()), 
                    Confidential = (value.ConfidentialSpecified ? new bool?(value.Confidential) : null)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigDetailsXmlType)), e);
            }
        }
    }
}
