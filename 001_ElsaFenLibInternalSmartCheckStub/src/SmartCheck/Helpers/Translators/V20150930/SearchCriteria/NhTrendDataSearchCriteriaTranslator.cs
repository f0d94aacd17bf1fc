/*
 * Converts trend data search criteria between the business NhTrendDataSearchCriteria and the
 * service TrendDataSearchCriteriaType. The nullable Closed flag is carried on the service side as
 * a value plus a Specified flag, and each nested UUID and time stamp criterion is handed to the
 * translator service, with null kept as null. Any failure in either direction, including one from
 * a nested translation, is rethrown as CommunicationTranslatorException naming the source type,
 * with the original as inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhTrendDataSearchCriteriaTranslator : EntityMapperTranslator<NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
    {
        /// <summary>
        /// Closed null gives Closed=false and ClosedSpecified=false; Closed true gives true and
        /// true. Specified flags of this kind are what XmlSerializer reads to decide whether to
        /// write the member at all.
        /// </summary>
        protected override TrendDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTrendDataSearchCriteria value)
        {
            try
            {
                return new TrendDataSearchCriteriaType()
                {
                    Closed = value.Closed.GetValueOrDefault(),
                    ClosedSpecified = value.Closed.HasValue,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.LastTimeStamp),
                };
            }
            catch (Exception ex)
            {
                // Also catches a null value, whose first property access throws before any object
                // is built.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// When ClosedSpecified is false, Closed becomes null whatever the Closed field holds, so
        /// an unspecified false and a business null map onto each other.
        /// </summary>
        protected override NhTrendDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TrendDataSearchCriteriaType value)
        {
            try
            {
                return new NhTrendDataSearchCriteria
                {
                    Closed = value.ClosedSpecified ? (bool?)value.Closed : null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.LastTimeStamp),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendDataSearchCriteriaType)), ex);
            }
        }
    }
}
