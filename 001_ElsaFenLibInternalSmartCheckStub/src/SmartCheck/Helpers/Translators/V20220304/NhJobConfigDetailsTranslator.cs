/*
 * Converts job configuration details between the business entity and the service type in both
 * directions. The priority, timer measurement and day-time condition values are handed to the
 * shared translator service, and the remaining fields are copied. Optional values cross as a value
 * plus a presence flag, and any failure surfaces as a CommunicationTranslatorException naming the
 * source type.
 */
using System;
using System.Linq;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhJobConfigDetailsTranslator : EntityMapperTranslator<NhJobConfigDetails, JobConfigDetailsXmlType>
    {
        /// <summary>
        /// Each nullable business value becomes its default plus a false Specified flag, so a null
        /// Timeout is sent as the default value with TimeoutSpecified false. TimerMeasurement and
        /// DayTimeCondition are passed to the service only when they are not null, and otherwise
        /// stay null.
        /// </summary>
        protected override JobConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhJobConfigDetails value)
        {
            try
            {
                return new JobConfigDetailsXmlType
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<PriorityType>(value.Priority),
                    Timeout = value.Timeout ?? default,
                    TimeoutSpecified = value.Timeout.HasValue,
                    TimerMeasurement = value.TimerMeasurement is null ? null : service.Translate<TimerMeasurementType>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition is not null ? service.Translate<DayTimeConditionType[]>(value.DayTimeCondition.ToArray()) : null,
                    Confidential = value.Confidential ?? default,
                    ConfidentialSpecified = value.Confidential.HasValue,
                };
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so a failing nested
                // translation can still be traced.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigDetails)}", ex);
            }
        }

        /// <summary>
        /// Reverses the mapping: a false Specified flag yields null whatever value is stored, and
        /// the translated condition array is turned back into a list.
        /// </summary>
        protected override NhJobConfigDetails ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlType value)
        {
            try
            {
                return new NhJobConfigDetails
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<Basics.Enumerations.JobConfigPriority>(value.Priority),
                    Timeout = value.TimeoutSpecified ? value.Timeout : null,
                    TimerMeasurement = value.TimerMeasurement is null ? null : service.Translate<NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition is null ? null : service.Translate<NhDayTimeCondition[]>(value.DayTimeCondition).ToList(),
                    Confidential = value.ConfidentialSpecified ? value.Confidential : null,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigDetailsXmlType)}", ex);
            }
        }
    }
}
