/*
 * Converts a template set between TemplatesReadType and NhTemplatesReadWriteType. The business
 * side holds templates and template-template maps as lists, and the service side holds them as
 * arrays. Each array is translated as a whole through the service. Errors become a
 * CommunicationTranslatorException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using
    ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using
    ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using
    ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace
    ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
    public
        class
        NhTemplatesReadTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesReadType>
    {
        protected override
            TemplatesReadType BusinessToService( IEntityTranslatorService service, NhTemplatesReadWriteType value )
        {
            try
            {
                // Null lists are sent as null arrays. Non-null lists are copied to arrays with
                // ToArray before translation.
                return new TemplatesReadType
                {
                    Template =
                        value.Templates != null ? service.Translate<TemplateType[]>( value.Templates.ToArray() ) : null,
                    TemplateTemplateMap = value.TemplateTemplateMaps != null
                        ? service.Translate<TemplateTemplateMapType[]>( value.TemplateTemplateMaps.ToArray() )
                        : null
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof( NhTemplatesReadWriteType )}", e );
            }
        }

        protected override
            NhTemplatesReadWriteType ServiceToBusiness( IEntityTranslatorService service, TemplatesReadType value )
        {
            try
            {
                // The two directions are not symmetric. A null service array becomes an empty
                // list, so the result here never holds a null list. For example, a read result
                // with templates but no maps yields an empty TemplateTemplateMaps list, not null.
                return new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplate[]>( value.Template ).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhTemplate>(),
                    TemplateTemplateMaps = value.TemplateTemplateMap != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap[]>(
                                value.TemplateTemplateMap )
                            .ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap>()
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( TemplatesReadType )}", e );
            }
        }
    }
}
