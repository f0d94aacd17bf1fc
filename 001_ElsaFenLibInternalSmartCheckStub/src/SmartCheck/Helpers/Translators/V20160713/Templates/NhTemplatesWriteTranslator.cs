/*
 * Converts templates and template-to-template maps between the business read-write type and the
 * service write type. This is the same business type the read translator maps to the read type,
 * and the per-field rules are identical. Both collections are passed to the shared service as
 * whole arrays of the template and map array types. Null handling differs by direction, so
 * nullness is not preserved across a round trip.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    /// <inheritdoc />
    public class NhTemplatesWriteTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesWriteType>
    {
        
        /// <inheritdoc />
        protected override TemplatesWriteType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // Null lists are sent as null; present lists are copied to arrays with ToArray
                // before the service translates them.
                return new TemplatesWriteType
                {
                    Template = value.Templates != null ? service.Translate<TemplateType[]>(value.Templates.ToArray()) : null, TemplateTemplateMap = value.TemplateTemplateMaps != null ? service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()) : null

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplatesReadWriteType)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesWriteType value)
        {
            try
            {
                // A missing service array yields a fresh empty list. The business object handed
                // back therefore never carries null collections, even when the service side left
                // Template or TemplateTemplateMap unset.
                return new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplate[]>(value.Template).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhTemplate>(), TemplateTemplateMaps = value.TemplateTemplateMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap>()

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplatesWriteType)}", e);
            }

        }
    }
}
