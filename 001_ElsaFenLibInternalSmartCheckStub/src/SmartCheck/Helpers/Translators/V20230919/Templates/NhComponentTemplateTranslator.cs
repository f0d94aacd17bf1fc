/*
 * Converts a component template between business and service forms by translating its default
 * configuration and its array of template outputs through the translator service, in both
 * directions. Neither member is null-checked here, so null input is left to service.Translate.
 * Errors are wrapped in a CommunicationTranslatorException naming the source type, with the cause
 * kept as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
	public class NhComponentTemplateTranslator : EntityMapperTranslator<NhComponentTemplate, ComponentTemplateType>
	{
		protected override ComponentTemplateType BusinessToService(IEntityTranslatorService service, NhComponentTemplate value)
		{
			try
			{
				// TemplateOutput is requested as an array type, so the service converts the whole
				// array in one call rather than this method looping over its items.
				return new ComponentTemplateType()
				{
					DefaultConfig = service.Translate<ComponentTemplateConfigType>(value.DefaultConfig),
					TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput),
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhComponentTemplate)}", ex);
			}
		}

		protected override NhComponentTemplate ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateType value)
		{
			try
			{
				return new NhComponentTemplate()
				{
					DefaultConfig = service.Translate<NhComponentTemplateConfig>(value.DefaultConfig),
					TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput),
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ComponentTemplateType)}", ex);
			}
		}
	}
}
