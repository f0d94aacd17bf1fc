/*
 * Converts the details block of a job configuration between the business entity and the V160 XML
 * type. Priority goes through the translator service as an enumeration. The optional timer
 * measurement and day-time conditions are translated through the service only when present, and
 * the optional Timeout uses the XML serializer's Specified flag. The business side keeps day-time
 * conditions in a list and the service side keeps them in an array, so each direction converts the
 * collection shape around the service call.
 */
using System;
using System.Linq;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhJobConfigDetailsTranslator : EntityMapperTranslator<NhJobConfigDetails, JobConfigDetailsXmlType>
    {
        protected override JobConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhJobConfigDetails value)
        {
            try
            {
                // A null Timeout is sent as 0 with TimeoutSpecified false, while for example a
                // Timeout of 30 gives 30 and true. The condition list is turned into an array so
                // the service can translate it as a whole.
                return new JobConfigDetailsXmlType
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<JobConfigDetailsXmlTypePriority>(value.Priority),
                    Timeout = value.Timeout ?? default(int),
                    TimeoutSpecified = value.Timeout != null,
                    TimerMeasurement = value.TimerMeasurement == null ? null : service.Translate<JobConfigDetailsXmlTypeTimerMeasurement>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition != null ? service.Translate<DayTimeConditionType[]>(value.DayTimeCondition.ToArray()) : null,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigDetails)), ex);
            }
        }

        protected override NhJobConfigDetails ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlType value)
        {
            try
            {
                // A TimeoutSpecified of false gives a null Timeout even when the number is
                // non-zero.
                return new NhJobConfigDetails
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<Basics.Enumerations.JobConfigPriority>(value.Priority),
                    Timeout = value.TimeoutSpecified ? (int?)value.Timeout : null,
                    TimerMeasurement = value.TimerMeasurement == null ? null : service.Translate<NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition == null ? null : service.Translate<NhDayTimeCondition[]>(value.DayTimeCondition).ToList(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigDetailsXmlType)), ex);
            }
        }
    }
}
