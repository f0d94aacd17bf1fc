/*
 * Converts a log-book search filter in both directions by mapping two optional nested filters:
 * CurrentUuid as a UUID filter and Level as a 32-bit filter. Non-null nested filters are converted
 * by the IEntityTranslatorService passed in, and null fields are copied as null without calling
 * the service. Any exception is wrapped in a CommunicationTranslatorException that names the
 * source type.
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
    ///     Translates <see cref="NhLogBookSearchCriteria" /> to <see cref="LogBookSearchCriteriaType" />.
    /// </summary>
    public class NhLogBookSearchCriteriaTranslator : EntityMapperTranslator<NhLogBookSearchCriteria, LogBookSearchCriteriaType>
    {
        protected override LogBookSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhLogBookSearchCriteria value)
        {
            try
            {
                // Level is translated to Uint32SearchCriteria and CurrentUuid to
                // UuidSearchCriteria. When both are null the result is an object with no filters
                // set.
                return new LogBookSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<Uint32SearchCriteria>(value.Level),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogBookSearchCriteria)}", ex);
            }
        }

        protected override NhLogBookSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LogBookSearchCriteriaType value)
        {
            try
            {
                // Level comes back as NhUInt32SearchCriteria, the business counterpart of the type
                // used outbound.
                return new NhLogBookSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<NhUInt32SearchCriteria>(value.Level),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogBookSearchCriteriaType)}", ex);
            }
        }
    }
}
