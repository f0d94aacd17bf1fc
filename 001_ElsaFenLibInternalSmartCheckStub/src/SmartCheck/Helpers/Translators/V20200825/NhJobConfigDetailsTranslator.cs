/*
 * Translates job configuration details in both directions between the business entity
 * NhJobConfigDetails and the wire type JobConfigDetailsXmlType. Plain fields are copied as they
 * are. Nested values (priority, timer measurement and day-time conditions) are passed back to the
 * shared IEntityTranslatorService so that their own translators handle them. Nullable values on
 * the business side become a value plus a Specified flag on the wire side.
 */
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhJobConfigDetailsTranslator : EntityMapperTranslator<NhJobConfigDetails, JobConfigDetailsXmlType>
    {
        /// <summary>
        /// Timeout and Confidential each become a value and a Specified flag. A null Timeout gives
        /// Timeout 0 with TimeoutSpecified false, and a Timeout of 30 gives 30 with
        /// TimeoutSpecified true.
        /// </summary>
        protected override JobConfigDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhJobConfigDetails value)
        {
            try
            {
                // TimerMeasurement and DayTimeCondition stay null when they are absent rather than
                // being translated. The condition list is copied with ToArray because the service
                // is asked for an array.
                return new JobConfigDetailsXmlType
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<PriorityType>(value.Priority),
                    Timeout = value.Timeout.GetValueOrDefault(),
                    TimeoutSpecified = value.Timeout.HasValue,
                    TimerMeasurement = value.TimerMeasurement == null
                        ? null
                        : service.Translate<TimerMeasurementType>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition != null
                        ? service.Translate<DayTimeConditionType[]>(value.DayTimeCondition.ToArray())
                        : null,
                    Confidential = value.Confidential.GetValueOrDefault(),
                    ConfidentialSpecified = value.Confidential.HasValue
                };
            }
            catch (System.Exception e)
            {
                // Any failure, including one raised inside a nested translation, is rethrown with
                // the source type's name and the original exception as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigDetails)}", e);
            }
        }

        /// <summary>
        /// When a Specified flag is false, the matching field becomes null whatever its value
        /// holds. So Timeout 0 with TimeoutSpecified false comes back as null, not 0, and the
        /// translated condition array is turned back into a list.
        /// </summary>
        protected override NhJobConfigDetails ServiceToBusiness(IEntityTranslatorService service,
            JobConfigDetailsXmlType value)
        {
            try
            {
                return new NhJobConfigDetails
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<Basics.Enumerations.JobConfigPriority>(value.Priority),
                    Timeout = value.TimeoutSpecified ? value.Timeout : default(int?),
                    TimerMeasurement = value.TimerMeasurement == null
                        ? null
                        : service.Translate<NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition == null
                        ? null
                        : service.Translate<NhDayTimeCondition[]>(value.DayTimeCondition).ToList(),
                    Confidential = value.ConfidentialSpecified ? value.Confidential : default(bool?)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigDetailsXmlType)}", e);
            }
        }
    }
}
