/*
 * Translates trend-data search criteria in both directions between the business
 * NhTrendDataSearchCriteria and the service TrendDataSearchCriteriaType. The nullable Closed flag
 * travels on the service side as a value plus a Specified flag. Each nested uuid and timestamp
 * criterion is passed to service.Translate with the target type for its side, but only when it is
 * non-null; a null nested criterion stays null. Any failure in either direction is rethrown as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    /// <summary>
    /// Business to Smart check translator for NhTrendDataSearchCriteria.
    /// </summary>
    public class NhTrendDataSearchCriteriaTranslator : EntityMapperTranslator<NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
    {
        /// <summary>
        /// Convert from <see cref="NhTrendDataSearchCriteria"/> element to <see cref="TrendDataSearchCriteriaType"/> element.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="NhTrendDataSearchCriteria"/> element.</param>
        /// <returns><see cref="TrendDataSearchCriteriaType"/> element.</returns>
        protected override TrendDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTrendDataSearchCriteria value)
        {
            // A null value also lands in the catch, because reading value.Closed throws
            // NullReferenceException. Exceptions from the nested translations land there too.
            try
            {
                // Closed null becomes Closed=false with ClosedSpecified=false, so the service can
                // tell "not set" from "false". Closed true becomes Closed=true with
                // ClosedSpecified=true. The null checks keep service.Translate from ever being
                // called with a null nested criterion.
                return new TrendDataSearchCriteriaType()
                {
                    Closed = value.Closed.GetValueOrDefault(),
                    ClosedSpecified = value.Closed.HasValue,
                    CharacteristicValueConfig = (value.CharacteristicValueConfig == null) ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = (value.CharacteristicValueConfigBaseUuid == null) ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = (value.CurrentUuid == null) ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = (value.FirstTimeStamp == null) ? null : service.Translate<TimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = (value.LastTimeStamp == null) ? null : service.Translate<TimeStampSearchCriteria>(value.LastTimeStamp)
                };
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, and the message names the
                // business type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Convert from <see cref="TrendDataSearchCriteriaType"/> element to <see cref="NhTrendDataSearchCriteria"/> element.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="TrendDataSearchCriteriaType"/> element.</param>
        /// <returns><see cref="NhTrendDataSearchCriteria"/> element.</returns>
        protected override NhTrendDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TrendDataSearchCriteriaType value)
        {
            // As in the other direction, a null value or a failing nested translation ends in the
            // catch below.
            try
            {
                // Closed is read only when ClosedSpecified is true; otherwise it becomes null even
                // if Closed holds true. Round trip: null goes to (false, false) and comes back as
                // null, so unset survives both directions.
                return new NhTrendDataSearchCriteria()
                {
                    Closed = value.ClosedSpecified ? value.Closed : (bool?)null,
                    CharacteristicValueConfig = (value.CharacteristicValueConfig == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = (value.CharacteristicValueConfigBaseUuid == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = (value.CurrentUuid == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = (value.FirstTimeStamp) == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = (value.LastTimeStamp) == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.LastTimeStamp)
                };
            }
            catch (Exception ex)
            {
                // This message names the service type, so the text shows which direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendDataSearchCriteriaType)), ex);
            }
        }

    }
}
