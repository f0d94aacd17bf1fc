/*
 * Maps machine-bearing map search criteria between the business form and
 * MachineBearingCacheMapSearchCriteriaType. The business form holds ActiveOnly as a nullable bool,
 * and the service form splits it into a bool and an ActiveOnlySpecified flag. Nothing is
 * translated by nesting, so the service parameter goes unused.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
	public class NhMachineBearingMapSearchCriteriaTranslator : EntityMapperTranslator<NhMachineBearingMapSearchCriteria, MachineBearingCacheMapSearchCriteriaType >
	{
		/// <summary>
		/// A null ActiveOnly becomes false with the flag false, and an explicit false becomes false
		/// with the flag true, so only the flag tells the two apart.
		/// </summary>
		protected override MachineBearingCacheMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineBearingMapSearchCriteria value)
		{
			try
			{
				return new MachineBearingCacheMapSearchCriteriaType
				{
          ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
          ActiveOnlySpecified = value.ActiveOnly.HasValue
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhMachineBearingMapSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// When ActiveOnlySpecified is false the bool is ignored and ActiveOnly comes back null, so
		/// null, true and false each survive a round trip.
		/// </summary>
		protected override NhMachineBearingMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapSearchCriteriaType value)
		{
			try
			{
				return new NhMachineBearingMapSearchCriteria
				{
          ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
        };
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(MachineBearingCacheMapSearchCriteriaType)), ex);
			}
		}
	}
}
