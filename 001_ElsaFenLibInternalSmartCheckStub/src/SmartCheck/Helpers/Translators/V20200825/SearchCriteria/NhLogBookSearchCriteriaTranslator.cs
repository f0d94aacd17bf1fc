/*
 * Translates log-book search criteria, made of a current-UUID criterion and a level criterion,
 * between business and service form. Each sub-criterion that is present is delegated to the
 * injected translator service, while null ones stay null and skip it. Any exception is rethrown as
 * CommunicationTranslatorException naming the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhLogBookSearchCriteriaTranslator : EntityMapperTranslator<NhLogBookSearchCriteria, LogBookSearchCriteriaType>
    {
        protected override LogBookSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhLogBookSearchCriteria value)
        {
            try
            {
                // Level is an unsigned 32-bit criterion and becomes Uint32SearchCriteria on the
                // proxy side.
                return new LogBookSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<Uint32SearchCriteria>(value.Level)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLogBookSearchCriteria)), ex);
            }
        }

        protected override NhLogBookSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LogBookSearchCriteriaType value)
        {
            try
            {
                // Level comes back as Base.NhUInt32SearchCriteria and CurrentUuid as
                // Base.NhUuidSearchCriteria. These are the business counterparts, reached through
                // the Base alias.
                return new NhLogBookSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<Base.NhUInt32SearchCriteria>(value.Level)
                };
            }
            catch (Exception ex)
            {
                // Wrapping the exception means callers of any translator shown here deal with a
                // single exception type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LogBookSearchCriteriaType)), ex);
            }
        }
    }
}
