/*
 * Converts the trend-data search filter between the business entity and the service stub type. Two
 * mapping styles are mixed here. The optional Closed flag uses the value-plus-Specified pattern,
 * while three UUID criteria and two time-stamp criteria are each translated separately through
 * service.Translate. A null sub-criterion stays null in both directions and is never sent to the
 * service.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
  public class NhTrendDataSearchCriteriaTranslator :
    EntityMapperTranslator<NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
  {
    /// <inheritdoc />
    protected override TrendDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTrendDataSearchCriteria value)
    {
      try
      {
        // Closed null becomes false with ClosedSpecified false, and Closed true becomes true with
        // ClosedSpecified true. The receiver can therefore tell an unset filter from an explicit
        // false.
        return new TrendDataSearchCriteriaType()
        {
          Closed = value.Closed ?? default,
          ClosedSpecified = value.Closed != null,

          CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
          CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
          CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
          FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.FirstTimeStamp),
          LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.LastTimeStamp)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataSearchCriteria)}", ex);
      }
    }

    /// <inheritdoc />
    protected override NhTrendDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TrendDataSearchCriteriaType value)
    {
      try
      {
        return new NhTrendDataSearchCriteria()
        {
          Closed = !value.ClosedSpecified ? null : new bool?(value.Closed),

          CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
          CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
          CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
          FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.FirstTimeStamp),
          LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.LastTimeStamp)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataSearchCriteriaType)}", ex);
      }
    }
  }
}
