/*
 * Converts a job-data search filter in both directions by mapping three optional nested filters:
 * CurrentUuid and JobConfig as UUID filters, and MeasurementTimeStamp as a timestamp filter. Each
 * non-null nested filter is converted by the IEntityTranslatorService passed in. Plain service
 * types are requested outbound and Nh business types inbound, while null fields stay null without
 * any call to the service. Any exception is rethrown as a CommunicationTranslatorException naming
 * the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    /// <summary>
    ///     Translates <see cref="NhJobDataSearchCriteria" /> to <see cref="JobDataSearchCriteriaType" />.
    /// </summary>
    public class NhJobDataSearchCriteriaTranslator : EntityMapperTranslator<NhJobDataSearchCriteria, JobDataSearchCriteriaType>
    {
        protected override JobDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhJobDataSearchCriteria value)
        {
            try
            {
                // For example, a filter that sets only JobConfig produces one service call for
                // UuidSearchCriteria, while CurrentUuid and MeasurementTimeStamp are left null on
                // the result.
                return new JobDataSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<UuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobDataSearchCriteria)}", ex);
            }
        }

        protected override NhJobDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, JobDataSearchCriteriaType value)
        {
            try
            {
                // This mirrors the outbound mapping with NhUuidSearchCriteria and
                // NhTimeStampSearchCriteria, so each field keeps its kind of filter across a round
                // trip.
                return new NhJobDataSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobDataSearchCriteriaType)}", ex);
            }
        }
    }
}
