/*
 * Converts template search criteria between NhTemplateSearchCriteria and the V160
 * TemplateSearchCriteriaType, carrying only the ActiveOnly filter.
 * NhTemplatesSearchCriteriaTranslator asks the service for arrays of these types.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
	/// <summary>
	/// Translator class to handle TemplateSearchCriteriaType and NhTemplateSearchCriteria.
	/// </summary>
	public class NhTemplateSearchCriteriaTranslator : EntityMapperTranslator<NhBusinessEntities.CommunicationSearchCriterias.NhTemplateSearchCriteria, TemplateSearchCriteriaType>
	{
        #region Instance Methods

		/// <summary>
		/// Translates from business entity to tcdClass entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override TemplateSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.CommunicationSearchCriterias.NhTemplateSearchCriteria value)
		{
			try
			{
				// Two service fields stand for one nullable business value: ActiveOnlySpecified
				// says whether the filter is set, and ActiveOnly holds its value or false as
				// filler. As (ActiveOnly, ActiveOnlySpecified), null gives (false, false) and
				// false gives (false, true).
				TemplateSearchCriteriaType entity = new TemplateSearchCriteriaType()
				{
					ActiveOnly = value.ActiveOnly ?? default(bool),
					ActiveOnlySpecified = value.ActiveOnly.HasValue,
				};
				return entity;
			}
			catch (Exception e)
			{
				// Any exception here is wrapped with a message naming NhTemplateSearchCriteria.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.CommunicationSearchCriterias.NhTemplateSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Translates from tcdClass entity to business entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhBusinessEntities.CommunicationSearchCriterias.NhTemplateSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateSearchCriteriaType value)
		{
			try
			{
				// Only a set flag yields a value, so (false, false) returns null while (false,
				// true) returns false. This keeps a round trip lossless for all three business
				// states.
				NhBusinessEntities.CommunicationSearchCriterias.NhTemplateSearchCriteria entity = new NhBusinessEntities.CommunicationSearchCriterias.NhTemplateSearchCriteria()
				{
					ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : default(bool?),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateSearchCriteriaType)), e);
			}
		}

		#endregion
	}
}
