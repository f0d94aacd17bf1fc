/*
 * Converts the active-only flag of machine bearing map search criteria. The business
 * NhMachineBearingMapSearchCriteria holds it as a nullable bool, while the V160
 * MachineBearingCacheMapSearchCriteriaType holds a plain bool plus an ActiveOnlySpecified flag. No
 * nested translation is needed, and failures are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
	/// <summary>
	/// Translator class to handle MachineBearingCacheMapSearchCriteriaType and NhMachineBearingMapSearchCriteria.
	/// </summary>
	public class NhMachineBearingMapSearchCriteriaTranslator : EntityMapperTranslator<NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria, MachineBearingCacheMapSearchCriteriaType>
	{
        #region Instance Methods

		/// <summary>
		/// Translates from business entity to tcdClass entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override MachineBearingCacheMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria value)
		{
			try
			{
				// A missing value becomes false with ActiveOnlySpecified false, so "not set" stays
				// distinct from an explicit false. As (ActiveOnly, ActiveOnlySpecified): null
				// gives (false, false), true gives (true, true) and false gives (false, true).
				MachineBearingCacheMapSearchCriteriaType entity = new MachineBearingCacheMapSearchCriteriaType()
				{
					ActiveOnly = value.ActiveOnly ?? default(bool),
					ActiveOnlySpecified = value.ActiveOnly.HasValue,
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Translates from tcdClass entity to business entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapSearchCriteriaType value)
		{
			try
			{
				// ActiveOnly is read only when ActiveOnlySpecified is true; otherwise the result
				// is null whatever ActiveOnly holds. So (false, false) maps back to null, and a
				// round trip of null, true or false returns the same value.
				NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria entity = new NhBusinessEntities.CommunicationSearchCriterias.NhMachineBearingMapSearchCriteria()
				{
					ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : default(bool?),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineBearingCacheMapSearchCriteriaType)), e);
			}
		}

		#endregion
	}
}
