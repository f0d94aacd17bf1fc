/*
 * Translates job configuration details between business and service form. Scalar flags are copied
 * directly. The priority enumeration, the timer measurement and the day-time conditions go through
 * the translator service, and the optional timeout becomes a value plus a TimeoutSpecified flag.
 * Any failure is rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhJobConfigDetailsTranslator: EntityMapperTranslator<NhJobConfigDetails, JobConfigDetailsXmlType>
    {
        protected override JobConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhJobConfigDetails value)
        {
            try
            {
                // A null Timeout is sent as Timeout 0 with TimeoutSpecified false, and a Timeout
                // of 30 is sent as 30 with true. DayTimeCondition is a sequence on the business
                // side and an array on the service side. It is converted with ToArray so the
                // service translates the whole array at once; a null sequence stays null.
                return new JobConfigDetailsXmlType
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<PriorityType>(value.Priority),
                    Timeout = value.Timeout.GetValueOrDefault(),
                    TimeoutSpecified = value.Timeout.HasValue,
                    TimerMeasurement = value.TimerMeasurement == null ? null : service.Translate<TimerMeasurementType>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition != null ? service.Translate<DayTimeConditionType[]>(value.DayTimeCondition.ToArray()) : null,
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
                // The reverse direction keeps Timeout only when TimeoutSpecified is true, so a 0
                // with the flag false becomes null. It also turns the translated
                // NhDayTimeCondition array back into a list.
                return new NhJobConfigDetails
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<Basics.Enumerations.JobConfigPriority>(value.Priority),
                    Timeout = value.TimeoutSpecified ? value.Timeout : (Nullable<int>) null,
                    TimerMeasurement = value.TimerMeasurement == null ? null : service.Translate<NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition == null ? null : service.Translate<NhDayTimeCondition[]>(value.DayTimeCondition).ToList(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigDetailsXmlType)), e);
            }
        }
    }    
}
