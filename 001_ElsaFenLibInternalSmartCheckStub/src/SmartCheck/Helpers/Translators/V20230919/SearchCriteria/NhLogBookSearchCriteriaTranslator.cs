/*
 * Translates the log-book search filter, made of a current-UUID criterion and a level held as a
 * 32-bit unsigned criterion, between its business and V20230919 service forms through the shared
 * IEntityTranslatorService.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public class NhLogBookSearchCriteriaTranslator : EntityMapperTranslator<NhLogBookSearchCriteria, LogBookSearchCriteriaType>
    {
        protected override LogBookSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhLogBookSearchCriteria value)
        {
            try
            {
                // Level is requested as Uint32SearchCriteria and CurrentUuid as
                // UuidSearchCriteria. Either may be null, in which case it stays null and the
                // service is not called for it.
                return new LogBookSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<Uint32SearchCriteria>(value.Level)
                };
            }
            catch (Exception e)
            {
                // Any failure, including a null value or an error in a nested translation, is
                // rethrown with the business type in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogBookSearchCriteria)}", e);
            }
        }
        protected override NhLogBookSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LogBookSearchCriteriaType value)
        {
            try
            {
                // The reverse direction pairs Level with NhUInt32SearchCriteria and CurrentUuid
                // with NhUuidSearchCriteria.
                return new NhLogBookSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid), Level = value.Level == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria>(value.Level)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogBookSearchCriteriaType)}", e);
            }
        }
    }
}
