/*
 * Converts the templates search criteria between the Nh business form and the V20181030 service
 * form. Its two members are arrays of template and template-map criteria; each array is passed
 * whole to the translator service in a single call, and a null array is kept null rather than
 * translated. Errors from either direction are wrapped in a CommunicationTranslatorException that
 * carries the source type name.
 */
#region Usings

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
	/// <summary>
	/// Class to translate the nh templates search criteria into the service layer structure.
	/// </summary>
	public class NhTemplatesSearchCriteriaTranslator : EntityMapperTranslator<NhTemplatesSearchCriteria, TemplatesSearchCriteriaType>
	{
		/// <summary>
		/// Translates into Service Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override TemplatesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplatesSearchCriteria value)
		{
			try
			{
				// Template and TemplateTemplateMap are checked separately, so one can be null
				// while the other is translated; an empty but non-null array is still sent to
				// service.Translate.
				return new TemplatesSearchCriteriaType()
				{
					Template = value.Template == null ? null : service.Translate<TemplateSearchCriteriaType[]>(value.Template),
					TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap)
				};
			}
			catch (Exception ex)
			{
				// An exception raised while translating either array discards the whole result.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Translates into Business Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override NhTemplatesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplatesSearchCriteriaType value)
		{
			try
			{
				// Uses the same per-array null rule as BusinessToService, targeting the Nh element
				// types.
				return new NhTemplatesSearchCriteria()
				{
					Template = value.Template == null ? null : service.Translate<NhTemplateSearchCriteria[]>(value.Template),
					TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap)
				};
			}
			catch (Exception ex)
			{
				// A null value also lands here, because reading value.Template throws first.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesSearchCriteriaType)), ex);
			}
		}
	}
}
