/*
 * Translates trend-data search criteria between business and service form. The nullable Closed
 * flag maps to the service's Closed value plus a ClosedSpecified marker. Three UUID filters and
 * two timestamp filters are each translated through the translator service only when present, and
 * absent ones are left null. The reverse method undoes both conventions, so an unset flag or
 * filter stays unset after a round trip. Any exception from a nested call is rethrown as
 * CommunicationTranslatorException naming the source type, with the original kept inside.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhTrendDataSearchCriteriaTranslator : EntityMapperTranslator<
        NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
    {
        protected override TrendDataSearchCriteriaType BusinessToService(
            IEntityTranslatorService service, NhTrendDataSearchCriteria value)
        {
            try
            {
                // Example: with Closed null, FirstTimeStamp set and everything else null, the
                // result has Closed false, ClosedSpecified false, a translated FirstTimeStamp, and
                // null for the other four filters.
                return new TrendDataSearchCriteriaType
                {
                    Closed = value.Closed ?? false,
                    ClosedSpecified = value.Closed != null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = value.CurrentUuid == null
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = value.FirstTimeStamp == null
                        ? null
                        : service.Translate<TimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = value.LastTimeStamp == null
                        ? null
                        : service.Translate<TimeStampSearchCriteria>(value.LastTimeStamp)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataSearchCriteria)}", e);
            }
        }

        protected override NhTrendDataSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service, TrendDataSearchCriteriaType value)
        {
            try
            {
                // Closed comes back as null whenever ClosedSpecified is false, whatever Closed
                // holds. The five filter members follow the same null-guard rule as the forward
                // direction. The two timestamp bounds are translated independently, so nothing
                // here checks FirstTimeStamp against LastTimeStamp.
                return new NhTrendDataSearchCriteria
                {
                    Closed = value.ClosedSpecified ? (bool?)value.Closed : null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null
                        ? null
                        : service.Translate<Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null
                        ? null
                        : service.Translate<Base.NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = value.CurrentUuid == null
                        ? null
                        : service.Translate<Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = value.FirstTimeStamp == null
                        ? null
                        : service.Translate<Base.NhTimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = value.LastTimeStamp == null
                        ? null
                        : service.Translate<Base.NhTimeStampSearchCriteria>(value.LastTimeStamp)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataSearchCriteriaType)}", e);
            }
        }
    }
}
