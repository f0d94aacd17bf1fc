/*
 * Translates the job-data search filter between its business and V20230919 service forms, carrying
 * a current-UUID criterion, a job-configuration UUID criterion and a measurement-timestamp
 * criterion. Each direction creates a new object and leaves null fields null. Fields that are set
 * are passed to the shared IEntityTranslatorService by target type, and failures are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public class NhJobDataSearchCriteriaTranslator : EntityMapperTranslator<NhJobDataSearchCriteria, JobDataSearchCriteriaType>
    {
        protected override JobDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhJobDataSearchCriteria value)
        {
            try
            {
                // The two UUID fields ask for UuidSearchCriteria and MeasurementTimeStamp asks for
                // TimeStampSearchCriteria. For example, a filter with only JobConfig set yields a
                // service object whose CurrentUuid and MeasurementTimeStamp are null.
                return new JobDataSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<UuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception e)
            {
                // An exception from a nested translation becomes the inner exception, and the
                // message names the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobDataSearchCriteria)}", e);
            }
        }
        protected override NhJobDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, JobDataSearchCriteriaType value)
        {
            try
            {
                // Maps back to NhUuidSearchCriteria and NhTimeStampSearchCriteria with the same
                // per-field null checks.
                return new NhJobDataSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid), JobConfig = value.JobConfig == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.JobConfig), MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobDataSearchCriteriaType)}", e);
            }
        }
    }
}
