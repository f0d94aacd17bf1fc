/*
 * Converts trend-data search criteria between business and SmartCheck service forms. Closed is a
 * nullable bool on the business side and a bool plus ClosedSpecified on the service side. Three
 * UUID criteria and two timestamp criteria are nested objects. Each nested one is translated
 * through the translator service only when present, so missing filters stay null and make no
 * service call. The two methods match member for member, and failures are rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    /// <summary>
    /// Maps one business type to one service type by overriding the two directions of
    /// EntityMapperTranslator.
    /// </summary>
    public class NhTrendDataSearchCriteriaTranslator :
        EntityMapperTranslator<NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
    {
        protected override TrendDataSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhTrendDataSearchCriteria value)
        {
            try
            {
                // Closed follows the Specified pattern: a null Closed gives false with
                // ClosedSpecified false. Each nested filter is translated only when it is not
                // null. For example, with only FirstTimeStamp and LastTimeStamp set, the service
                // is called twice, both times for TimeStampSearchCriteria, and the three UUID
                // members stay null. The UUID members all go to UuidSearchCriteria, so CurrentUuid
                // and the two characteristic-value members share one target type and differ only
                // in which property they fill.
                return new TrendDataSearchCriteriaType
                {
                    Closed = value.Closed.GetValueOrDefault(),
                    ClosedSpecified = value.Closed.HasValue,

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
                        : service.Translate<TimeStampSearchCriteria>(value.LastTimeStamp),
                    
                };
            }
            catch (System.Exception ex)
            {
                // A null value fails when Closed is first read. That error, and any nested
                // translation error, is wrapped here with the business type's name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTrendDataSearchCriteria)}",
                    ex);
            }
        }

        protected override NhTrendDataSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            TrendDataSearchCriteriaType value)
        {
            try
            {
                // Closed comes back as null whenever ClosedSpecified is false, whatever Closed
                // holds; otherwise its value is copied. The nested members are translated into the
                // Nh UUID and timestamp criteria types only when they are present. A member added
                // to either side needs a line here and in BusinessToService, or a round trip drops
                // it.
                return new NhTrendDataSearchCriteria
                {
                    Closed = value.ClosedSpecified
                        ? value.Closed
                        : (bool?)null,

                    CharacteristicValueConfig = value.CharacteristicValueConfig == null
                        ? null
                        : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),

                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null
                        ? null
                        : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),

                    CurrentUuid = value.CurrentUuid == null
                        ? null
                        : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),

                    FirstTimeStamp = value.FirstTimeStamp == null
                        ? null
                        : service.Translate<NhTimeStampSearchCriteria>(value.FirstTimeStamp),

                    LastTimeStamp = value.LastTimeStamp == null
                        ? null
                        : service.Translate<NhTimeStampSearchCriteria>(value.LastTimeStamp),
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure with the service type's full name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TrendDataSearchCriteriaType)}",
                    ex);
            }
        }
    }
}
