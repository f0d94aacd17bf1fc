/*
 * Converts templates search criteria between NhTemplatesSearchCriteria and the V160
 * TemplatesSearchCriteriaType. This is a container holding an array of template criteria and an
 * array of template-to-template map criteria. Both arrays are handed whole to the shared
 * IEntityTranslatorService, so element conversion happens there. Failures in either direction
 * become a CommunicationTranslatorException naming the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
	/// <summary>
	/// Translator class to handle TemplatesSearchCriteriaType and NhTemplatesSearchCriteria.
	/// </summary>
	public class NhTemplatesSearchCriteriaTranslator : EntityMapperTranslator<NhTemplatesSearchCriteria, TemplatesSearchCriteriaType>
	{
        #region Instance Methods

        /// <summary>
		/// Translates from business entity to tcdClass entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override TemplatesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplatesSearchCriteria value)
		{
			try
			{
				// Unlike the machine structure container, each array is checked first. A null
				// array stays null and is never sent to the service, while a non-null array, even
				// an empty one, is translated.
				TemplatesSearchCriteriaType entity = new TemplatesSearchCriteriaType()
				{
					Template = (value.Template == null) ? null : service.Translate<TemplateSearchCriteriaType[]>(value.Template),
					TemplateTemplateMap = (value.TemplateTemplateMap == null) ? null : service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Translates from tcdClass entity to business entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhTemplatesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplatesSearchCriteriaType value)
		{
			try
			{
				// Maps back to NhTemplateSearchCriteria and NhTemplateTemplateMapSearchCriteria
				// arrays, with the same null check for each array.
				NhTemplatesSearchCriteria entity = new NhTemplatesSearchCriteria()
				{
					Template = (value.Template == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.NhTemplateSearchCriteria[]>(value.Template),
					TemplateTemplateMap = (value.TemplateTemplateMap == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap),
				};
				return entity;
			}
			catch (Exception e)
			{
				// The message names TemplatesSearchCriteriaType, and the failing nested
				// translation is kept as the inner exception.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesSearchCriteriaType)), e);
			}
		}

		#endregion
	}
}
