#region Usings

// Base types
using System;

// Entity Translator base types
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

// Business Entity
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

// Service Entity
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
	/// <summary>
	/// Translates trend data search criteria. These combine an optional closed flag with five
	/// nested filters: three UUID criteria and a first and a last time-stamp criterion, each
	/// converted through the translator service.
	/// </summary>
	public class NhTrendDataSearchCriteriaTranslator : EntityMapperTranslator<NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
    {
		#region Methods

        protected override TrendDataSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhTrendDataSearchCriteria value
        )
        {
            try
            {
                // Closed follows the value-plus-Specified pattern: null gives Closed false with
                // ClosedSpecified false, and true gives true with true. Each nested filter is
                // null-checked so that an absent filter stays null; for example, only
                // FirstTimeStamp set yields one TimeStampSearchCriteria and four null members.
                return new TrendDataSearchCriteriaType
                {
                    Closed = value.Closed ?? default(bool),
                    ClosedSpecified = value.Closed.HasValue,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.LastTimeStamp)
                };
            }
            catch (Exception ex)
            {
                // Exceptions from any of the five nested translations are caught and wrapped
                // together with this type's name, so the message does not say which member failed;
                // the inner exception holds that detail.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataSearchCriteria)), ex);
            }
        }

        protected override NhTrendDataSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            TrendDataSearchCriteriaType value
        )
        {
            try
            {
                // Closed becomes null whenever ClosedSpecified is false, whatever the Closed
                // value. The UUID filters become NhUuidSearchCriteria and the time stamps become
                // NhTimeStampSearchCriteria, with null members left null.
                return new NhTrendDataSearchCriteria
                {
                    Closed = value.ClosedSpecified ? (bool?)value.Closed : null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.FirstTimeStamp),
                    LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.LastTimeStamp)
                };
            }
            catch (Exception ex)
            {
                // A null service value is caught here too, since the first member read
                // dereferences it inside the try block.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendDataSearchCriteriaType)), ex);
            }
        }

		#endregion
    }
}
