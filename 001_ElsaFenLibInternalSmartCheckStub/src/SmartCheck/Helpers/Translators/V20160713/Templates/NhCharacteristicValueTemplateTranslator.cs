/*
 * Converts a characteristic value template between NhCharacteristicValueTemplate and
 * CharacteristicValueTemplateType. A template carries a default configuration and an array of
 * template outputs. Both are passed to the translator service, the outputs as one whole array
 * requested as TemplateOutputType[] or NhTemplateOutput[]. Errors are rethrown as
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhCharacteristicValueTemplateTranslator : EntityMapperTranslator<NhCharacteristicValueTemplate, CharacteristicValueTemplateType>
    {
        protected override CharacteristicValueTemplateType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplate value)
        {
            try
            {
                // DefaultConfig is read from value directly, while TemplateOutput is read through
                // value cast to NhBaseTemplate; neither is tested for null here, so null handling
                // rests with the translator service.
                return new CharacteristicValueTemplateType
                                   {
                                       DefaultConfig =
                                           service
                                               .Translate
                                               <CharacteristicValueTemplateConfigType>
                                               (
                                                   value
                                                       .DefaultConfig),
                                       TemplateOutput =
                                           service
                                               .Translate
                                               <TemplateOutputType[]>(
                                                   ((NhBaseTemplate)value)
                                                       .TemplateOutput)
                                   };
            }
            catch (Exception ex)
            {
                // Wraps failures from either nested translation with a message naming
                // NhCharacteristicValueTemplate.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhCharacteristicValueTemplate)),
                    ex);
            }
        }

        protected override NhCharacteristicValueTemplate ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateType value)
        {
            try
            {
                // TemplateOutput is assigned in a separate statement after construction because an
                // object initializer can only set members through the new object's own type, not
                // through a cast to NhBaseTemplate.
                var template = new NhCharacteristicValueTemplate
                                   {
                                       DefaultConfig =
                                           service
                                               .Translate
                                               <NhCharacteristicValueTemplateConfig>
                                               (
                                                   value
                                                       .DefaultConfig)
                                   };
                ((NhBaseTemplate)template).TemplateOutput =
                    service
                        .Translate
                        <NhTemplateOutput[]>(
                            value
                                .TemplateOutput);
                // The template is returned only after both parts are set, so if the output
                // translation throws, the caller never receives a half-filled object.
                return template;
            }
            catch (Exception ex)
            {
                // Any failure, including one from the DefaultConfig or output array translation,
                // is wrapped with a message naming CharacteristicValueTemplateType.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(CharacteristicValueTemplateType)),
                    ex);
            }
        }
    }
}
