/*
 * Translates job-data search criteria between business and service form. The current UUID, the job
 * configuration UUID and the measurement time stamp are each translated by the injected service
 * into the type named here. A null field is copied as null without a service call. Both methods
 * list the same three fields, so adding a criterion means changing both to keep round trips whole.
 * Any exception, nested ones included, is rethrown as CommunicationTranslatorException naming the
 * input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhJobDataSearchCriteriaTranslator : EntityMapperTranslator<NhJobDataSearchCriteria, JobDataSearchCriteriaType>
    {
        protected override JobDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhJobDataSearchCriteria value)
        {
            try
            {
                // Two fields target the proxy's UuidSearchCriteria and one targets
                // TimeStampSearchCriteria. The business side uses the Base alias types for the
                // same roles.
                return new JobDataSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<UuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobDataSearchCriteria)), ex);
            }
        }

        protected override NhJobDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, JobDataSearchCriteriaType value)
        {
            try
            {
                return new NhJobDataSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the original failure, for example one raised by a
                // nested UUID translation.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobDataSearchCriteriaType)), ex);
            }
        }
    }
}
