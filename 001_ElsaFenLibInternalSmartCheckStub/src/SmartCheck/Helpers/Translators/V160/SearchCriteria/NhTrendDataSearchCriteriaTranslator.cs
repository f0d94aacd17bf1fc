/*
 * Converts the trend-data search criteria, a set of optional filters, between the business form
 * and the V160 service form. Each nested criterion goes through the translator service to its own
 * translator: UUID filters to the UUID criteria translator and time-stamp filters to the
 * time-stamp translator. The nullable Closed flag is carried in the service form as a bool plus
 * ClosedSpecified. Every step runs inside one try block, so a failure anywhere is wrapped once
 * more under this type's name.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    public class NhTrendDataSearchCriteriaTranslator : EntityMapperTranslator<NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
    {
        protected override TrendDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTrendDataSearchCriteria value)
        {
            try
            {
                // Each nested filter is translated only when present. An absent filter stays null
                // and is never handed to the service. Closed null gives Closed false with
                // ClosedSpecified false, and Closed true gives true and true.
                return new TrendDataSearchCriteriaType
                {
                    Closed = value.Closed.GetValueOrDefault(),
                    ClosedSpecified = value.Closed.HasValue,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.LastTimeStamp)
                };
            }
            catch (Exception exception)
            {
                // A nested translator failure is already a CommunicationTranslatorException, so it
                // ends up as the inner exception of this one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataSearchCriteria)), exception);
            }
        }

        protected override NhTrendDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TrendDataSearchCriteriaType value)
        {
            try
            {
                // This mirrors BusinessToService field by field. Closed is read only when
                // ClosedSpecified is set, so an unflagged false comes back as null. The targets
                // use full namespace paths for the Base criteria types.
                return new NhTrendDataSearchCriteria
                {
                    Closed = value.ClosedSpecified ? value.Closed : (bool?)null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.LastTimeStamp)
                };
            }
            catch (Exception exception)
            {
                // The message names the service type, which tells a failure here apart from one in
                // the outgoing direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendDataSearchCriteriaType)), exception);
            }
        }
    }
}
