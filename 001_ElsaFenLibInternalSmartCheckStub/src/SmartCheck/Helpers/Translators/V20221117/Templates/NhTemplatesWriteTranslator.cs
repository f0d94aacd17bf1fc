/*
 * Applies the same conversion to the write payload, between the list-based business container and
 * the array-based TemplatesWriteType. Going out, template and map lists are copied to arrays and
 * translated through the service, and null lists stay null. Coming in, the translated arrays
 * become lists, and an absent array becomes an empty list. Any exception is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates
{
    // 20221117
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
    using System.Linq;
    public class NhTemplatesWriteTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesWriteType>
    {
        protected override TemplatesWriteType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // Null lists are sent as null arrays. ToArray copies the list contents into a new
                // array before the service translates it.
                return new TemplatesWriteType
                {
                    Template = value.Templates != null ? service.Translate<TemplateType[]>(value.Templates.ToArray()) : null,
                    TemplateTemplateMap = value.TemplateTemplateMaps != null ? service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()) : null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplatesReadWriteType)}", exception);
            }
        }
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesWriteType value)
        {
            try
            {
                // A missing Template or TemplateTemplateMap array yields an empty list, so both
                // collections on the returned object are lists or the call throws.
                return new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null ? service.Translate<NhTemplate[]>(value.Template).ToList() : new System.Collections.Generic.List<NhTemplate>(),
                    TemplateTemplateMaps = value.TemplateTemplateMap != null ? service.Translate<NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new System.Collections.Generic.List<NhTemplateTemplateMap>()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplatesWriteType)}", exception);
            }
        }
    }
}
