/*
 * Converts job configuration details (priority, timeout, an optional timer and day-time
 * conditions) between NhJobConfigDetails and JobConfigDetailsXmlType. Nested parts go through the
 * IEntityTranslatorService: the priority always, and the timer and conditions only when present.
 * The nullable Timeout is carried on the service side as an int plus a TimeoutSpecified flag. The
 * condition collection becomes an array on the way out and a list on the way in. Any failure is
 * rethrown as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using System.Linq;
    
    
    public class NhJobConfigDetailsTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigDetailsXmlType>
    {
        
        /// <summary>
        /// Priority has no null guard and is always translated, whereas TimerMeasurement and
        /// DayTimeCondition are skipped and left null when absent.
        /// </summary>
        protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigDetailsXmlType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigDetailsXmlType
                {
                    // A null Timeout gives Timeout 0 with TimeoutSpecified false, and a Timeout of
                    // 30 gives 30 with the flag true. ToArray copies the conditions into an array
                    // so the service can translate them as one DayTimeConditionType[].
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.PriorityType>(value.Priority),
                    Timeout = ((int)((value.Timeout ?? default(int)))),
                    TimeoutSpecified = value.Timeout.HasValue,
                    TimerMeasurement = (value.TimerMeasurement == null) ? null : service.Translate<global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.TimerMeasurementType>(value.TimerMeasurement),
                    DayTimeCondition = (value.DayTimeCondition != null) ? service.Translate<global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.DayTimeConditionType[]>(value.DayTimeCondition.ToArray()) : null
                };
            }
            catch (global::System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails)), exception);
            }
        }
        
        /// <summary>
        /// Inverse mapping: the priority becomes the JobConfigPriority enumeration, and ToList
        /// turns the translated condition array into a List for the business entity.
        /// </summary>
        protected override global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigDetailsXmlType value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails
                {
                    // Timeout is restored only when TimeoutSpecified is true, so a 0 sent with the
                    // flag false comes back as null rather than as a zero timeout.
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<global::ElsaFen.LibInternal.Basics.Enumerations.JobConfigPriority>(value.Priority),
                    Timeout = (value.TimeoutSpecified ? new global::System.Nullable<int>(value.Timeout) : default(global::System.Nullable<int>)),
                    TimerMeasurement = (value.TimerMeasurement == null) ? null : service.Translate<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement),
                    DayTimeCondition = (value.DayTimeCondition == null) ? null : service.Translate<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhDayTimeCondition[]>(value.DayTimeCondition).ToList()
                };
            }
            catch (global::System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigDetailsXmlType)), exception);
            }
        }
    }
}
