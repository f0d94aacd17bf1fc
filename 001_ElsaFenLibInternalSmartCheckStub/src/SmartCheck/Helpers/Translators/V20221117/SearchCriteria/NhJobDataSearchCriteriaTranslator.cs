/*
 * Converts job data search criteria between the business entity and the SmartCheck service
 * contract, in both directions. The criteria has three optional filters: two UUID filters for the
 * current UUID and the job config, and one time stamp filter for the measurement time. Each
 * direction builds a new target and gives every non-null filter to the shared translator service
 * under the matching criteria type. Null filters stay null, and any exception is rethrown wrapped
 * with the source type's name.
 */
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SCStub = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
    /// <summary>
    /// Provides methods for the data type translation between the business type <see cref="NhJobDataSearchCriteria"/> and the related service data contract (<see cref="JobDataSearchCriteriaType"/>)
    /// </summary>
    public class NhJobDataSearchCriteriaTranslator
        : EntityMapperTranslator<NhJobDataSearchCriteria, SCStub.JobDataSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override SCStub.JobDataSearchCriteriaType
        BusinessToService(IEntityTranslatorService service,
                          NhJobDataSearchCriteria value)
        {
            // The single try covers all three nested translations, so a failure in any of them
            // yields one wrapped exception and no result object.
            try {
                // CurrentUuid and JobConfig both map to UUID criteria, and MeasurementTimeStamp
                // maps to time stamp criteria. For example, a business criteria with only
                // JobConfig set produces a contract with CurrentUuid and MeasurementTimeStamp
                // null.
                return new SCStub.JobDataSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null
                                      ? null
                                      : service.Translate<SCStub.UuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null
                                    ? null
                                    : service.Translate<SCStub.UuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null
                                               ? null
                                               : service.Translate<SCStub.TimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception e) {
                // The message names the business job data type as the source, with the cause kept
                // as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobDataSearchCriteria)), e);
            }
        }

        /// <inheritdoc />
        protected override NhJobDataSearchCriteria
        ServiceToBusiness(IEntityTranslatorService service,
                          SCStub.JobDataSearchCriteriaType value)
        {
            try {
                // Reverse of the forward mapping with the business UUID and time stamp criteria
                // types. The pairing must match the forward method so the same filters come back
                // set.
                return new NhJobDataSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null
                                      ? null
                                      : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null
                                    ? null
                                    : service.Translate<NhUuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null
                                               ? null
                                               : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception e) {
                // The message names the service contract type as the source.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCStub.JobDataSearchCriteriaType)), e);
            }
        }
    }
}
