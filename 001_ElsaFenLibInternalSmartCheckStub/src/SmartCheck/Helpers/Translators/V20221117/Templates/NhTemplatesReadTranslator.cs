/*
 * Converts the templates and template-to-template maps of a read between the list-based business
 * container and the array-based service type. Going out, each list is copied to an array and
 * translated as a whole array through the service; coming in, the translated arrays are turned
 * back into lists. Null is handled differently in each direction: a null list is sent as a null
 * array, but a null array arrives as an empty list. Errors are wrapped in a
 * CommunicationTranslatorException.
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

    public class NhTemplatesReadTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesReadType>
    {
        protected override TemplatesReadType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // ToArray copies each list's contents into a new array before translation, and a
                // null list maps to a null array rather than an empty one.
                return new TemplatesReadType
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
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesReadType value)
        {
            try
            {
                // Example: a null Template array yields an empty Templates list, so a business
                // null that is sent and read back returns as an empty list, not null.
                return new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null ? service.Translate<NhTemplate[]>(value.Template).ToList() : new System.Collections.Generic.List<NhTemplate>(),
                    TemplateTemplateMaps = value.TemplateTemplateMap != null ? service.Translate<NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new System.Collections.Generic.List<NhTemplateTemplateMap>()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplatesReadType)}", exception);
            }
        }
    }
}
