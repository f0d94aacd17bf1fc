/*
 * Translates job configuration details between NhJobConfigDetails and the XML contract type
 * JobConfigDetailsXmlType. Nullable business fields are carried in the contract as a value plus a
 * matching Specified flag, which is how XmlSerializer marks an optional value type as absent.
 * Priority, the timer measurement and the day-time conditions are delegated to the translator
 * service. The collection changes shape on the way: a list becomes an array going out and turns
 * back into a list coming in.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhJobConfigDetailsTranslator :
        EntityMapperTranslator<NhJobConfigDetails, JobConfigDetailsXmlType>
    {
        protected override JobConfigDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhJobConfigDetails value)
        {
            try
            {
                // A null Timeout is sent as 0 with TimeoutSpecified false, while a Timeout of 30
                // is sent as 30 with the flag true. Unlike TimerMeasurement and DayTimeCondition,
                // Priority is translated without a null check.
                return new JobConfigDetailsXmlType
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<PriorityType>(value.Priority),
                    Timeout = value.Timeout ?? default,
                    TimeoutSpecified = value.Timeout.HasValue,
                    TimerMeasurement = value.TimerMeasurement == null ?
                                       null : service.Translate<TimerMeasurementType>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition != null ?
                                       service.Translate<DayTimeConditionType[]>(value.DayTimeCondition.ToArray()) : null,
                    Confidential = value.Confidential ?? default,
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
                // The Specified flag, not the value, decides whether a field is present.
                // TimeoutSpecified false yields a null Timeout even when Timeout holds 30, so a
                // round trip keeps null distinct from 0.
                return new NhJobConfigDetails
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<Basics.Enumerations.JobConfigPriority>(value.Priority),
                    Timeout = value.TimeoutSpecified == false ? default(int?) : value.Timeout,
                    TimerMeasurement = value.TimerMeasurement == null ?
                                       null : service.Translate<NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement),
                    DayTimeCondition = value.DayTimeCondition == null ?
                                       null : service.Translate<NhDayTimeCondition[]>(value.DayTimeCondition).ToList(),
                    Confidential = value.ConfidentialSpecified == false ? default(bool?) : value.Confidential
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(JobConfigDetailsXmlType)), e);
            }
        }
    }
}
