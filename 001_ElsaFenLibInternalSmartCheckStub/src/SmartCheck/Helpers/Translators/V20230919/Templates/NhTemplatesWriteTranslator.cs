/*
 * Does the same list/array conversion for TemplatesWriteType as for TemplatesReadType, with
 * NhTemplatesReadWriteType again as the business form. Templates and template-template maps are
 * lists on the business side and arrays on the service side. Whole arrays are translated through
 * the service, and failures are wrapped in a CommunicationTranslatorException.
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
        NhTemplatesWriteTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesWriteType>
    {
        protected override
            TemplatesWriteType BusinessToService( IEntityTranslatorService service, NhTemplatesReadWriteType value )
        {
            try
            {
                // A null business list becomes a null array in the write payload. A non-null list,
                // even an empty one, is copied with ToArray and translated.
                return new TemplatesWriteType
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
                throw new CommunicationTranslatorException( $"Cannot translate {typeof( NhTemplatesReadWriteType )}",
                    e );
            }
        }

        protected override
            NhTemplatesReadWriteType ServiceToBusiness( IEntityTranslatorService service, TemplatesWriteType value )
        {
            try
            {
                // A null array in the write payload becomes an empty list, not null. So a round
                // trip from an empty business list that was sent as an empty array also comes back
                // as an empty list.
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
                    $"Cannot translate {typeof( TemplatesWriteType )}", e );
            }
        }
    }
}
