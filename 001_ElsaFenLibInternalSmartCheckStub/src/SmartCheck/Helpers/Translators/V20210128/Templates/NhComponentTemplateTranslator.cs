/*
 * Converts a component template between the business entity and the SmartCheckV20210128 service
 * type, in both directions. Both directions hand the default config and the output array to the
 * translator service and build the target from the results. Any failure is wrapped in a
 * CommunicationTranslatorException that keeps the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhComponentTemplateTranslator : EntityMapperTranslator<BusinessEntities.Details.Template.NhComponentTemplate, SmartCheckV20210128.ComponentTemplateType>
    {
        /// <summary>
        /// Mirrors the characteristic value template mapping except for the config type passed to
        /// service.Translate. Neither nested value is null-checked before translation.
        /// </summary>
        protected override SmartCheckV20210128.ComponentTemplateType BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.Template.NhComponentTemplate value)
        {
            try
            {
                return new SmartCheckV20210128.ComponentTemplateType()
                {
                    DefaultConfig = service.Translate<SmartCheckV20210128.ComponentTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<SmartCheckV20210128.TemplateOutputType[]>(value.TemplateOutput),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.Template.NhComponentTemplate)}", ex);
            }
        }

        protected override BusinessEntities.Details.Template.NhComponentTemplate ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.ComponentTemplateType value)
        {
            try
            {
                // TemplateOutput is set after the initializer, so the default config is translated
                // first. An exception from either step still ends in the catch below.
                var ret = new BusinessEntities.Details.Template.NhComponentTemplate()
                {
                    DefaultConfig = service.Translate<BusinessEntities.Details.Template.NhComponentTemplateConfig>(value.DefaultConfig),
                };
                ret.TemplateOutput = service.Translate<BusinessEntities.Details.Template.NhTemplateOutput[]>(value.TemplateOutput);
                return ret;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210128.ComponentTemplateType)}", ex);
            }
        }
    }
}
