/*
 * Maps the trend-data search filter between NhTrendDataSearchCriteria and the V100
 * TrendDataSearchCriteriaType. The optional Closed flag moves between a nullable bool and a
 * value-plus-Specified pair. The three uuid filters and the two time-stamp bounds are each passed
 * to the translator service as whole nested criteria. The nested type pairs are the ones the uuid
 * and time-stamp translators in this namespace map, and a failure anywhere is wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    public class NhTrendDataSearchCriteriaTranslator : EntityMapperTranslator<NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
    {
        #region Protected members
        protected override TrendDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTrendDataSearchCriteria value)
        {
            try
            {
                // Closed null gives Closed false with ClosedSpecified false, and Closed true gives
                // true/true. Each nested criterion is translated only when present and otherwise
                // left null, so an unset filter stays absent instead of reaching the service as
                // null.
                return new TrendDataSearchCriteriaType
                {
					Closed = (value.Closed != null ? (bool)value.Closed : false),
					ClosedSpecified = (value.Closed != null ? true : false),
					CharacteristicValueConfig = (value.CharacteristicValueConfig != null ? service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig) : null),
					CharacteristicValueConfigBaseUuid = (value.CharacteristicValueConfigBaseUuid != null ? service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid) : null),
					CurrentUuid = (value.CurrentUuid != null ? service.Translate<UuidSearchCriteria>(value.CurrentUuid) : null),
					FirstTimeStamp = (value.FirstTimeStamp != null ? service.Translate<TimeStampSearchCriteria>(value.FirstTimeStamp) : null),
					LastTimeStamp = (value.LastTimeStamp != null ? service.Translate<TimeStampSearchCriteria>(value.LastTimeStamp) : null)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataSearchCriteria)), e);
            }
        }

        protected override NhTrendDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TrendDataSearchCriteriaType value)
        {
            try
            {
                // Closed comes back as null whenever ClosedSpecified is false, whatever Closed
                // holds. The nested criteria are translated back to the business Base types,
                // NhUuidSearchCriteria and NhTimeStampSearchCriteria, again only when they are
                // non-null.
                return new NhTrendDataSearchCriteria
                {
					Closed = (value.ClosedSpecified ? value.Closed : new bool?()),
					CharacteristicValueConfig = (value.CharacteristicValueConfig != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig) : null),
					CharacteristicValueConfigBaseUuid = (value.CharacteristicValueConfigBaseUuid != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid) : null),
					CurrentUuid = (value.CurrentUuid != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid) : null),
					FirstTimeStamp = (value.FirstTimeStamp != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.FirstTimeStamp) : null),
					LastTimeStamp = (value.LastTimeStamp != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.LastTimeStamp) : null)
                };
            }
            catch (Exception e)
            {
                // A throw from any nested service translation lands here too. The outer message
                // then names TrendDataSearchCriteriaType, and the specific nested failure is kept
                // only as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendDataSearchCriteriaType)), e);
            }
        }
        #endregion Protected members
    }
}
