/*
 * Converts a template read result, a set of templates plus their template-to-template maps,
 * between the business read-write type and the service read type. Both collections are translated
 * as whole arrays by asking the shared service for the template and map array types. Null handling
 * differs by direction, so a collection's null state is not kept across a round trip.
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
    public class NhTemplatesReadTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesReadType>
    {
        
        /// <inheritdoc />
        protected override TemplatesReadType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // A null business list is sent as null. Otherwise it is copied into an array with
                // ToArray before being handed to the service.
                return new TemplatesReadType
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
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesReadType value)
        {
            try
            {
                // Inbound, a missing array becomes a new empty list rather than null, so business
                // code can iterate both collections without a null test. As a result, a null that
                // went out comes back as an empty list.
                return new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplate[]>(value.Template).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhTemplate>(), TemplateTemplateMaps = value.TemplateTemplateMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap>()

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplatesReadType)}", e);
            }

        }
    }
}
