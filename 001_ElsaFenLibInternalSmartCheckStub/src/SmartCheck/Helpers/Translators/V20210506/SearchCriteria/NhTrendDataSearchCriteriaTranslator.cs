/*
 * Converts trend-data search criteria in both directions between the business type and the service
 * type. The UUID and timestamp sub-criteria are each translated through the shared entity
 * translator service, and null ones stay null. The Closed flag needs its own handling. The
 * business side holds it as a nullable bool, while the service side holds a plain bool plus a
 * ClosedSpecified flag. The two methods encode and decode that pair so that a missing value and an
 * explicit false stay distinct. Failures are wrapped in a CommunicationTranslatorException that
 * names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;
    /// <summary>
    /// Translates between <see cref="NhTrendDataSearchCriteria"/> and <see cref="TrendDataSearchCriteriaType"/>
    /// </summary>
    public class NhTrendDataSearchCriteriaTranslator : EntityMapperTranslator<NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
    {

        /// <summary>
        /// Translates a natural object into a communication service object (business to service).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Complete processed object</param>
        /// <returns>Translated object.</returns>
        protected override TrendDataSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhTrendDataSearchCriteria value)
        {
            // Wrapping the whole construction means that a failure in any of the five nested
            // Translate calls is reported against NhTrendDataSearchCriteria.
            try
            {
                // Closed is converted as follows. A null value gives Closed false with
                // ClosedSpecified false. True gives true with ClosedSpecified true. False gives
                // false with ClosedSpecified true. The remaining criteria are translated only when
                // they are non-null.
                return new TrendDataSearchCriteriaType
                {
                    Closed = value.Closed ?? false,
                    ClosedSpecified = value.Closed != null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.LastTimeStamp),
                };
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so the failing
                // sub-criterion can still be traced.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a communication service object into a natural object (service to business).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Original object</param>
        /// <returns>Translated object.</returns>
        protected override NhTrendDataSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TrendDataSearchCriteriaType value)
        {
            // Any exception from a nested translation surfaces here as a failure of
            // TrendDataSearchCriteriaType.
            try
            {
                // When ClosedSpecified is false, the Closed value is ignored and the result is
                // null. This makes the round trip null to (false, false) to null lossless, while
                // (true, true) comes back as true.
                return new NhTrendDataSearchCriteria
                {
                    Closed = !value.ClosedSpecified ? default(bool?) : value.Closed,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.LastTimeStamp),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, which is the source in this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendDataSearchCriteriaType)), ex);
            }
        }
    }
}
