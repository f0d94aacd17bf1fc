/*
 * Maps log book search criteria between the business entity and the SmartCheck service contract.
 * The criteria has two optional filters: a UUID filter for the current UUID and a 32-bit unsigned
 * filter for the log level. Each present filter goes through the shared translator service as the
 * matching criteria type, while a null one stays null. Failures are rethrown wrapped with the
 * source type's name.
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
    /// Provides methods for the data type translation between the business type <see cref="NhLogBookSearchCriteria"/> and the related service data contract (<see cref="LogBookSearchCriteriaType"/>)
    /// </summary>
    public class NhLogBookSearchCriteriaTranslator
        : EntityMapperTranslator<NhLogBookSearchCriteria, SCStub.LogBookSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override SCStub.LogBookSearchCriteriaType
        BusinessToService(IEntityTranslatorService service,
                          NhLogBookSearchCriteria value)
        {
            // Both nested translations run inside one try, so a failure in either aborts the
            // conversion as a single wrapped exception.
            try {
                // Level maps to the 32-bit unsigned criteria and CurrentUuid to UUID criteria. A
                // business criteria with only Level set gives a contract whose CurrentUuid is
                // null.
                return new SCStub.LogBookSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null
                                      ? null
                                      : service.Translate<SCStub.UuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null
                                ? null
                                : service.Translate<SCStub.Uint32SearchCriteria>(value.Level),
                };
            }
            catch (Exception e) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLogBookSearchCriteria)), e);
            }
        }

        /// <inheritdoc />
        protected override NhLogBookSearchCriteria
        ServiceToBusiness(IEntityTranslatorService service,
                          SCStub.LogBookSearchCriteriaType value)
        {
            try {
                // Mirrors the forward pairing with the business UUID and 32-bit unsigned criteria
                // types, so the same filters are set after a round trip.
                return new NhLogBookSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null
                                      ? null
                                      : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null
                                ? null
                                : service.Translate<NhUInt32SearchCriteria>(value.Level)
                };
            }
            catch (Exception e) {
                // The message names the service contract type as the source.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCStub.LogBookSearchCriteriaType)), e);
            }
        }
    }
}
