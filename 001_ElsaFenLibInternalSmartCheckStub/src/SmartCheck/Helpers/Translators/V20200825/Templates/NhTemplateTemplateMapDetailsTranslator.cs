/*
 * Translates template-to-template map details between business and SmartCheckV20200825 forms.
 * IsValidFormula is copied, and the nested repetition and the parameter-mapping array go through
 * the translator service. The template version switches between int on the business side and uint
 * on the service side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates
{
	public class NhTemplateTemplateMapDetailsTranslator
		: EntityMapperTranslator<NhTemplateTemplateMapDetails, SmartCheckV20200825.TemplateTemplateMapDetailsXmlType>
	{
		protected override SmartCheckV20200825.TemplateTemplateMapDetailsXmlType BusinessToService(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			NhTemplateTemplateMapDetails value)
		{
			try
			{
				// Repetition is skipped when null, but ParameterMapping is passed to
				// service.Translate as is, null or not. The int-to-uint cast keeps 3 as 3, while a
				// negative version such as -1 becomes 4294967295 in an unchecked context.
				return new SmartCheckV20200825.TemplateTemplateMapDetailsXmlType
				{
					IsValidFormula = value.IsValidFormula,
					Repetition = value.Repetition == null
						? null
						: service.Translate<SmartCheckV20200825.TemplateRepetitionType>(value.Repetition),
					ParameterMapping = service
						.Translate<SmartCheckV20200825.TemplateParameterMappingType[]>(value.ParameterMapping),
					TemplateVersion = (uint) value.TemplateVersion
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(
					String.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapDetails)), e);
			}
		}

		protected override NhTemplateTemplateMapDetails ServiceToBusiness(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			SmartCheckV20200825.TemplateTemplateMapDetailsXmlType value)
		{
			try
			{
				// The uint-to-int cast returns version 3 as 3, and values above int.MaxValue wrap
				// to negative numbers when unchecked.
				return new NhTemplateTemplateMapDetails
				{
					IsValidFormula = value.IsValidFormula,
					Repetition = value.Repetition == null
						? null
						: service.Translate<NhTemplateRepetition>(value.Repetition),
					ParameterMapping = service.Translate<NhTemplateParameterMapping[]>(value.ParameterMapping),
					TemplateVersion = (int) value.TemplateVersion
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
					typeof(SmartCheckV20200825.TemplateTemplateMapDetailsXmlType)), e);
			}
		}
	}
}
