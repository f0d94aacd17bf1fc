/*
 * Translates the templates search criteria, a pair of arrays of template criteria and
 * template-template map criteria, between the business form and the SmartCheckV20160713 service
 * form. Each array is handed whole to service.Translate with an array target type. A null array is
 * copied as null and is not translated. Any exception is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
	public class NhTemplatesSearchCriteriaTranslator : EntityMapperTranslator<NhTemplatesSearchCriteria , TemplatesSearchCriteriaType >
	{
		/// <summary>
		/// An empty but non-null array still goes through service.Translate; only null skips it.
		/// </summary>
		protected override TemplatesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplatesSearchCriteria value)
		{
			try
			{
				return new TemplatesSearchCriteriaType
				{
          Template = value.Template == null ? null : service.Translate<TemplateSearchCriteriaType[]>(value.Template),
          TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplatesSearchCriteria)), ex);
			}
		}

		protected override NhTemplatesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplatesSearchCriteriaType value)
		{
			try
			{
				return new NhTemplatesSearchCriteria
				{
          Template = value.Template == null ? null : service.Translate<NhTemplateSearchCriteria[]>(value.Template),
          TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplatesSearchCriteriaType)), ex);
			}
		}
	}
}
