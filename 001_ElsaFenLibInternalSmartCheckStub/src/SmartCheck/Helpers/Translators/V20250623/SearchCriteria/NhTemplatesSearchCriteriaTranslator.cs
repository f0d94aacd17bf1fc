/*
 * Converts a template search filter between the business model and the SmartCheck service model,
 * in both directions. The filter carries an array of template criteria and an array of
 * template-to-template map criteria. Each array is handed whole to the translator service with the
 * target array type, which leaves the per-element mapping to the translators the service resolves.
 * A null array stays null without a service call. Any exception is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
	/// <summary>
	///     Translator for the <see cref="T:ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.NhTemplatesSearchCriteria" />.
	/// </summary>
	public class NhTemplatesSearchCriteriaTranslator : EntityMapperTranslator<NhTemplatesSearchCriteria, TemplatesSearchCriteriaType>
	{
		#region Public Base Methods

		/// <summary>
		///     Translate business-object to service-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override TemplatesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplatesSearchCriteria value)
		{
			try
			{
				// Template and TemplateTemplateMap are translated independently. For example, a
				// filter with only Template set produces a service object whose
				// TemplateTemplateMap is null.
				return new TemplatesSearchCriteriaType()
				{
					Template = value.Template == null ? null : service.Translate<TemplateSearchCriteriaType[]>(value.Template),
					TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplatesSearchCriteria)}", ex);
			}
		}

		/// <summary>
		///     Translate service-object to business-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override NhTemplatesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplatesSearchCriteriaType value)
		{
			try
			{
				// The reverse direction requests the Nh array types for the same two members and
				// passes nulls through in the same way.
				return new NhTemplatesSearchCriteria()
				{
					Template = value.Template == null ? null : service.Translate<NhTemplateSearchCriteria[]>(value.Template),
					TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplatesSearchCriteriaType)}", ex);
			}
		}

		#endregion
	}
}
