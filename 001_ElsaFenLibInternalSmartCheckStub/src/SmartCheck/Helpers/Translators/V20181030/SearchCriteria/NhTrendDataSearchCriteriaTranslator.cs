/*
 * Converts trend-data search criteria between the Nh business form and the V20181030 service form.
 * The optional Closed flag is a nullable bool on the business side and a value plus a
 * ClosedSpecified flag on the service side. The five nested criteria (three Uuid, two time stamp)
 * are each sent to the translator service only when non-null and are otherwise left null. Any
 * exception in either direction is rethrown as a CommunicationTranslatorException that carries the
 * source type name and keeps the original as its inner exception.
 */
#region Usings

using System;
using System.Collections.Generic;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
	/// <summary>
	/// Class to translate the nh trend data search criteria into the service layer structure.
	/// </summary>
	public class NhTrendDataSearchCriteriaTranslator : EntityMapperTranslator<NhTrendDataSearchCriteria, TrendDataSearchCriteriaType>
	{
		/// <summary>
		/// Translates into Service Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override TrendDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTrendDataSearchCriteria value)
		{
			try
			{
			    // A null Closed becomes Closed false with ClosedSpecified false, and a Closed of
			    // true becomes true with ClosedSpecified true, so the service side can tell an
			    // unset flag from an explicit false.
			    return new TrendDataSearchCriteriaType()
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
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Translates into Business Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override NhTrendDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TrendDataSearchCriteriaType value)
		{
			try
			{
				// The flag alone decides the result: ClosedSpecified false gives null even if
				// Closed holds true, and ClosedSpecified true passes Closed through unchanged.
				var searchCriteria = new NhTrendDataSearchCriteria()
				{
					Closed = !value.ClosedSpecified ? (bool?)null : value.Closed
				};
                // The nested criteria are set after construction, each with the same null rule as
                // in BusinessToService; none of them depends on another, so their order can change
                // freely.
                searchCriteria.CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig);
                searchCriteria.CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid);
                searchCriteria.CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid);
                searchCriteria.FirstTimeStamp = value.FirstTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.FirstTimeStamp);
                searchCriteria.LastTimeStamp = value.LastTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.LastTimeStamp);

				return searchCriteria;
			}
			catch (Exception ex)
			{
				// A null value reaches this handler as well, because reading ClosedSpecified
				// throws first.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendDataSearchCriteriaType)), ex);
			}
		}
	}
}
