/*
 * Maps log-book search criteria between NhLogBookSearchCriteria and LogBookSearchCriteriaType. The
 * current UUID filter and the log level filter, an unsigned 32-bit criterion, are each converted
 * through the translator service if present and kept null otherwise. Failures are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhLogBookSearchCriteriaTranslator : EntityMapperTranslator<NhLogBookSearchCriteria, LogBookSearchCriteriaType>
    {
        /// <summary>
        /// Level goes out as Uint32SearchCriteria. With both filters null, the result is a
        /// LogBookSearchCriteriaType with no filters, and the service is never called.
        /// </summary>
        protected override LogBookSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhLogBookSearchCriteria value)
        {
            try
            {
                return new LogBookSearchCriteriaType
                           {
                               CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                               Level = value.Level == null ? null : service.Translate<Uint32SearchCriteria>(value.Level),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhLogBookSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Level is requested as NhUInt32SearchCriteria. The exception message names
        /// LogBookSearchCriteriaType, the input type of this direction.
        /// </summary>
        protected override NhLogBookSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LogBookSearchCriteriaType value)
        {
            try
            {
                return new NhLogBookSearchCriteria
                           {
                               CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                               Level = value.Level == null ? null : service.Translate<NhUInt32SearchCriteria>(value.Level),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (LogBookSearchCriteriaType)), ex);
            }
        }
    }
}
