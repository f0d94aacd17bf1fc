/*
 * Converts a template read result, a set of templates plus the links between them, between the
 * business read/write entity and the service read entity. Each list is copied to an array, and the
 * array translation is left to the IEntityTranslatorService passed in. Null handling differs by
 * direction. Any failure becomes a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Translator for the entity <see cref="NhTemplatesReadWriteType"/> to the service entity <see cref="TemplatesReadType"/> and vice versa.
    /// </summary>
    [EntityMapperTranslator]
    public class NhTemplatesReadTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesReadType>
    {
        /// <summary>
        /// Translates entity from business representation into the service representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(NhTemplatesReadWriteType)}</exception>
        protected override TemplatesReadType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // A null business list becomes a null service array. A non-null list, even an
                // empty one, is copied to an array and translated.
                return new TemplatesReadType()
                {
                    Template = value.Templates != null ? service.Translate<TemplateType[]>(value.Templates.ToArray()) : null,
                    TemplateTemplateMap = value.TemplateTemplateMaps != null ? service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()) : null
                };
            }
            catch (Exception e)
            {
                // Wraps errors from either element translation under the business type name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplatesReadWriteType)}",e);
            }
        }

        /// <summary>
        /// Translates entity from service representation into the business representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(TemplatesReadType)}</exception>
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesReadType value)
        {
            try
            {
                // A missing service array becomes an empty list instead of null. So a business
                // entity with Templates null that goes out and comes back returns with Templates
                // empty, and this direction never yields a null list.
                return new NhTemplatesReadWriteType()
                {
                    Templates = value.Template != null ? service.Translate<NhTemplate[]>(value.Template).ToList() : new List<NhTemplate>(),
                    TemplateTemplateMaps = value.TemplateTemplateMap != null ? service.Translate<NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new List<NhTemplateTemplateMap>(),
                };
            }
            catch (Exception e)
            {
                // Names the service read type so the failing direction is visible.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplatesReadType)}",e);
            }
        }
    }
}
