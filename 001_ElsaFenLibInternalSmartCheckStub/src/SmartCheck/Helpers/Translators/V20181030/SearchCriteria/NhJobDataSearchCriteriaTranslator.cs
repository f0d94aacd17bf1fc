/*
 * Converts job data search criteria between business and service objects in both directions. Two
 * UUID criteria and one timestamp criterion are each translated through the caller's translator
 * service when present and left null otherwise, so only filters that were set reach the other
 * side. Any exception is rethrown as a CommunicationTranslatorException that names the source type
 * and keeps the original as inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;
using buss = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using svc = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
    /// <summary>
    /// Entity mapper between entity
    /// </summary>
    public class NhJobDataSearchCriteriaTranslator : EntityMapperTranslator<buss.NhJobDataSearchCriteria, svc.JobDataSearchCriteriaType>
    {
        protected override svc.JobDataSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, buss.NhJobDataSearchCriteria value)
        {
            try
            {
                // For example, criteria with only JobConfig set produce a
                // JobDataSearchCriteriaType whose CurrentUuid and MeasurementTimeStamp are null
                // and whose JobConfig comes from service.Translate.
                return new JobDataSearchCriteriaType()
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<UuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate { typeof(buss.NhJobDataSearchCriteria) }", exception);
            }
        }

        protected override buss.NhJobDataSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, svc.JobDataSearchCriteriaType value)
        {
            try
            {
                // The reverse direction targets NhUuidSearchCriteria and
                // NhTimeStampSearchCriteria, matching the pairs used in BusinessToService.
                return new buss.NhJobDataSearchCriteria()
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<buss.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<buss.Base.NhUuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<buss.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception exception)
            {
                // A null value fails on the first property access and is wrapped here as well.
                throw new CommunicationTranslatorException($"Cannot translate { typeof(svc.JobDataSearchCriteriaType) }", exception);
            }
        }
    }
}
