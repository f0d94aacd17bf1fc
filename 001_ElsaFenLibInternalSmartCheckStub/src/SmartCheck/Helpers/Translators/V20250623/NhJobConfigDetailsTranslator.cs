/*
 * Maps a job configuration's details between the business entity and the SmartCheck service XML
 * type, combining plain copies, nullable-to-Specified conversions and nested translations.
 * Priority always goes through the shared translation service, TimerMeasurement only when it is
 * present, and the day-time conditions as one whole array. The business side keeps those
 * conditions in a List and the service side in an array. Timeout and Confidential travel as a
 * value plus a Specified flag, so a business-side null survives a round trip, and failures are
 * rethrown as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;
using System;
using System.Linq;

public class NhJobConfigDetailsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails, SmartCheckStub.SmartCheckV20250623.JobConfigDetailsXmlType>
{
    protected override SmartCheckV20250623.JobConfigDetailsXmlType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails value)
    {
        try {
            // A null Timeout goes out as 0 with TimeoutSpecified false, and a null Confidential
            // goes out as false with ConfidentialSpecified false; ServiceToBusiness restores null
            // from each false flag. The condition list is copied with ToArray so the service can
            // translate it in one call to DayTimeConditionType[], and a null list sends a null
            // array.
            return new SmartCheckV20250623.JobConfigDetailsXmlType {
                        OneTimeMeasurement = value.OneTimeMeasurement,
                        Priority = service.Translate<SmartCheckStub.SmartCheckV20250623.PriorityType>(value.Priority),
                        Timeout = value.Timeout ?? default,
                        TimeoutSpecified = value.Timeout.HasValue,
                        TimerMeasurement = 
                    (((object)value.TimerMeasurement) != null ? service.Translate<SmartCheckStub.SmartCheckV20250623.TimerMeasurementType>(value.TimerMeasurement) : default),
                        DayTimeCondition = value.DayTimeCondition != default ? service.Translate<SmartCheckV20250623.DayTimeConditionType[]>(value.DayTimeCondition.ToArray()) : default,
                        Confidential = value.Confidential ?? default,
                        ConfidentialSpecified = value.Confidential.HasValue,
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails)), e);
        }
    }

    protected override NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.JobConfigDetailsXmlType value)
    {
        try {
            // ToList copies the translated NhDayTimeCondition array into a new List, so the entity
            // does not hold the array the service returned.
            return new NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails {
                        OneTimeMeasurement = value.OneTimeMeasurement,
                        Priority = service.Translate<Basics.Enumerations.JobConfigPriority>(value.Priority),
                        Timeout = value.TimeoutSpecified ? value.Timeout : default(int?),
                        TimerMeasurement = 
                    (value.TimerMeasurement != default(SmartCheckStub.SmartCheckV20250623.TimerMeasurementType) ? service.Translate<NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement) : default),
                        DayTimeCondition = value.DayTimeCondition != default ? (service.Translate<NhBusinessEntities.BusinessEntities.Details.Job.NhDayTimeCondition[]>(value.DayTimeCondition).ToList()) : default,
                        Confidential = value.ConfidentialSpecified ? value.Confidential : default(bool?),
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.JobConfigDetailsXmlType)), e);
        }
    }
}
