/*
 * Maps a characteristic value template between the business entity and its SmartCheckV20210128
 * service type, in both directions. Each direction builds the target object and passes the nested
 * default config and the output array to the shared translator service, which does the nested
 * work. Any failure is rethrown as a CommunicationTranslatorException that names the source type
 * and keeps the original exception as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhCharacteristicValueTemplateTranslator : EntityMapperTranslator<BusinessEntities.Details.Template.NhCharacteristicValueTemplate, SmartCheckV20210128.CharacteristicValueTemplateType>
    {
        /// <summary>
        /// Nested values go straight to service.Translate with no null check here, so the
        /// translator service decides what a null default config or output array becomes.
        /// </summary>
        protected override SmartCheckV20210128.CharacteristicValueTemplateType BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.Template.NhCharacteristicValueTemplate value)
        {
            try
            {
                return new SmartCheckV20210128.CharacteristicValueTemplateType()
                {
                    DefaultConfig = service.Translate<SmartCheckV20210128.CharacteristicValueTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<SmartCheckV20210128.TemplateOutputType[]>(value.TemplateOutput),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.Template.NhCharacteristicValueTemplate)}", ex);
            }
        }

        protected override BusinessEntities.Details.Template.NhCharacteristicValueTemplate ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.CharacteristicValueTemplateType value)
        {
            try
            {
                // TemplateOutput is assigned after the initializer, so the default config is
                // translated first. Both calls sit inside the same try, so a failure in either one
                // is wrapped the same way.
                var ret = new BusinessEntities.Details.Template.NhCharacteristicValueTemplate()
                {
                    DefaultConfig = service.Translate<BusinessEntities.Details.Template.NhCharacteristicValueTemplateConfig>(value.DefaultConfig),
                };
                ret.TemplateOutput = service.Translate<BusinessEntities.Details.Template.NhTemplateOutput[]>(value.TemplateOutput);
                return ret;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210128.CharacteristicValueTemplateType)}", ex);
            }
        }
    }
}
