/*
 * Translates a characteristic value template between its business entity and the service type. Its
 * default configuration and its template outputs both go through the translation service. The
 * configuration is requested as the type that NhCharacteristicValueTemplateConfigTranslator maps.
 * Errors in either direction surface as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates
{
    /// <summary>
    /// IEntityTranslator from Business entity <see cref="NhCharacteristicValueTemplate"/> to Service <see cref="CharacteristicValueTemplateType"/>
    /// </summary>
    public class NhCharacteristicValueTemplateTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate, CharacteristicValueTemplateType>
    {
        #region IEntityTranslatorService Member

        protected override CharacteristicValueTemplateType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate value)
        {
            try
            {
                // Neither DefaultConfig nor TemplateOutput is null-checked here; both are passed
                // to the service as they are, with the outputs requested as TemplateOutputType[].
                return new CharacteristicValueTemplateType()
                {
                    DefaultConfig = service.Translate<CharacteristicValueTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput),
                };
            }
            catch (Exception ex)
            {
                // A failure inside the nested config or output translation ends up as the inner
                // exception of this one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate)}", ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateType value)
        {
            try
            {
                // Reverse mapping, requesting NhCharacteristicValueTemplateConfig and
                // NhTemplateOutput[] from the service.
                return new NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate()
                {
                    DefaultConfig = service.Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplateConfig>(value.DefaultConfig),
                    TemplateOutput = service.Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput[]>(value.TemplateOutput),
                };
            }
            catch (Exception ex)
            {
                // The message names CharacteristicValueTemplateType, the source of this direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateType)}", ex);
            }
        }

        #endregion IEntityTranslatorService Member
    }
}
