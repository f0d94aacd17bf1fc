/*
 * Converts trend-data search criteria between the business model and the SmartCheck V20221117
 * service type, in both directions. The optional Closed flag is mapped between bool? and the
 * service's Closed plus ClosedSpecified pair. Five optional sub-criteria go to the service only
 * when they are non-null: three as UUID criteria and two time stamps as time-stamp criteria. Any
 * failure surfaces as CommunicationTranslatorException, carrying the source type name and the
 * original exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
	public class NhTrendDataSearchCriteriaTranslator : EntityMapperTranslator<NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
	{
		#region Base Overrides

		protected override TrendDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTrendDataSearchCriteria value)
		{
			try
			{
				// A null Closed gives Closed false with ClosedSpecified false, and true gives true
				// with true. CharacteristicValueConfig, CharacteristicValueConfigBaseUuid and
				// CurrentUuid become UuidSearchCriteria, and FirstTimeStamp and LastTimeStamp
				// become TimeStampSearchCriteria. Each is left null when its source is null.
				var result = new TrendDataSearchCriteriaType
				{
					Closed = value.Closed.GetValueOrDefault(),
					ClosedSpecified = value.Closed.HasValue,
					CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
					CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
					CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
					FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.FirstTimeStamp),
					LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.LastTimeStamp),
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataSearchCriteria)}", ex);
			}
		}

		protected override NhTrendDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TrendDataSearchCriteriaType value)
		{
			try
			{
				// Closed is taken only when ClosedSpecified is set and is null otherwise, so a
				// service-side false without the flag is not read as a filter on false. The other
				// five properties follow the same null rule, mapping into the Nh business types.
				var result = new NhTrendDataSearchCriteria
				{
					Closed = value.ClosedSpecified ? value.Closed : default(bool?),
					CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
					CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
					CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
					FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.FirstTimeStamp),
					LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.LastTimeStamp),
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataSearchCriteriaType)}", ex);
			}
		}

		#endregion Base Overrides
	}
}
