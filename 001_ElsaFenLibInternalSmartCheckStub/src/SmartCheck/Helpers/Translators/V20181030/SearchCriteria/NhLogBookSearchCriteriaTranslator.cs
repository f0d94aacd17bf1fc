/*
 * Converts log book search criteria between the business and service models, both ways.
 * CurrentUuid is translated as a UUID criterion and Level as a 32-bit unsigned criterion, both
 * through the translator service supplied by the caller. A null criterion stays null without a
 * service call. Exceptions are wrapped in a CommunicationTranslatorException with the original as
 * inner exception.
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
    public class NhLogBookSearchCriteriaTranslator : EntityMapperTranslator<buss.NhLogBookSearchCriteria, svc.LogBookSearchCriteriaType>
    {
        protected override svc.LogBookSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, buss.NhLogBookSearchCriteria value)
        {
            try
            {
                // Level maps to Uint32SearchCriteria. For example, a Level filter with CurrentUuid
                // null yields a service object with only Level filled.
                return new LogBookSearchCriteriaType()
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<Uint32SearchCriteria>(value.Level),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate { typeof(svc.LogBookSearchCriteriaType) }", exception);
            }
        }

        protected override buss.NhLogBookSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, svc.LogBookSearchCriteriaType value)
        {
            try
            {
                // The inverse mapping turns Uint32SearchCriteria back into NhUInt32SearchCriteria
                // and UuidSearchCriteria into NhUuidSearchCriteria.
                return new buss.NhLogBookSearchCriteria()
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<buss.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<buss.Base.NhUInt32SearchCriteria>(value.Level),
                };
            }
            catch (Exception exception)
            {
                // A null value or a failing nested Translate call ends up here.
                throw new CommunicationTranslatorException($"Cannot translate { typeof(svc.LogBookSearchCriteriaType) }", exception);
            }
        }
    }
}
