/*
 * Converts a component template between business and V100 service form. The service translates its
 * default configuration into the component template configuration type and its outputs into
 * template output arrays. The structure matches the characteristic value template translator
 * except for the configuration type. Errors are wrapped with the source type's name.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhComponentTemplate = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
	public class NhComponentTemplateTranslator
		: EntityMapperTranslator<NhComponentTemplate, ComponentTemplateType>
	{
		#region Overrides of EntityMapperTranslator

		protected override ComponentTemplateType BusinessToService(
			IEntityTranslatorService service, NhComponentTemplate value)
		{
			try
			{
				// TemplateOutput is requested as an array type, which leaves element-by-element
				// conversion, and empty or null arrays, to the service.
				return new ComponentTemplateType
				{
					DefaultConfig =
						service.Translate<ComponentTemplateConfigType>(value.DefaultConfig),
					TemplateOutput =
						service.Translate<TemplateOutputType[]>(value.TemplateOutput)
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhComponentTemplate)}", exc);
			}
		}

		protected override NhComponentTemplate ServiceToBusiness(
			IEntityTranslatorService service, ComponentTemplateType value)
		{
			try
			{
				// In the reverse direction DefaultConfig becomes an NhComponentTemplateConfig, not
				// the characteristic value configuration type.
				return new NhComponentTemplate
				{
					DefaultConfig =
						service.Translate<NhComponentTemplateConfig>(value.DefaultConfig),
					TemplateOutput =
						service.Translate<NhTemplateOutput[]>(value.TemplateOutput)
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ComponentTemplateType)}",
					exc);
			}
		}

		#endregion
	}
}
