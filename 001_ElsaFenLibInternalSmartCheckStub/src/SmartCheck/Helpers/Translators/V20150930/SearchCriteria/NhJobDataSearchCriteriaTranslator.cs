/*
 * Translates job-data search criteria between NhJobDataSearchCriteria and
 * JobDataSearchCriteriaType. The current UUID and job configuration filters are UUID criteria and
 * the measurement time stamp is a time-stamp criterion. Each is converted by the supplied
 * translator service when present and left null when absent. Because a failure in any nested
 * conversion is caught here, callers see a CommunicationTranslatorException naming the top-level
 * type, with the nested error inside.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhJobDataSearchCriteriaTranslator : EntityMapperTranslator<NhJobDataSearchCriteria, JobDataSearchCriteriaType>
    {
        /// <summary>
        /// For example, a business criterion with only JobConfig set produces a service type whose
        /// CurrentUuid and MeasurementTimeStamp are null and whose JobConfig is the one
        /// UuidSearchCriteria returned by the service.
        /// </summary>
        protected override JobDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhJobDataSearchCriteria value)
        {
            try
            {
                return new JobDataSearchCriteriaType
                           {
                               CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                               JobConfig = value.JobConfig == null ? null : service.Translate<UuidSearchCriteria>(value.JobConfig),
                               MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhJobDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Handles the same three filters in reverse, requesting NhUuidSearchCriteria and
        /// NhTimeStampSearchCriteria from the service.
        /// </summary>
        protected override NhJobDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, JobDataSearchCriteriaType value)
        {
            try
            {
                return new NhJobDataSearchCriteria
                           {
                               CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                               JobConfig = value.JobConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.JobConfig),
                               MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (JobDataSearchCriteriaType)), ex);
            }
        }
    }
}
