/*
 * Translates a component template between NhComponentTemplate and ComponentTemplateType, the
 * component counterpart of the characteristic value template translator. DefaultConfig and the
 * TemplateOutput array are both delegated to the translator service without null checks, and the
 * class only chooses the requested types. Exceptions are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;

using NhComponentTemplate =  ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    public class NhComponentTemplateTranslator : EntityMapperTranslator<NhComponentTemplate, ComponentTemplateType>
    {
        protected override ComponentTemplateType BusinessToService(IEntityTranslatorService service, NhComponentTemplate value)
        {
            try
            {
				// The default config is requested as ComponentTemplateConfigType, the pair mapped
				// by NhComponentTemplateConfigTranslator. Outputs use the same
				// TemplateOutputType[] request as characteristic value templates.
				return new ComponentTemplateType
				{
					DefaultConfig = service.Translate<ComponentTemplateConfigType>(value.DefaultConfig),
					TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput),
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhComponentTemplate)), ex);
            }
        }

        protected override NhComponentTemplate ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateType value)
        {
            try
            {
				return new NhComponentTemplate
				{
					DefaultConfig = service.Translate<NhComponentTemplateConfig>(value.DefaultConfig),
					TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput),
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ComponentTemplateType)), ex);
            }
        }
    }
}
