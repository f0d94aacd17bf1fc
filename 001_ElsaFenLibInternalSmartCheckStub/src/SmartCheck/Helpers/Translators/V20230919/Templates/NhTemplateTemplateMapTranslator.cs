/*
 * Translates a link between a parent template and a child template, converting between
 * NhTemplateTemplateMap and TemplateTemplateMapType. The business side holds the two template
 * identifiers as Guids and the service side holds them as strings. The map's details object is
 * translated through the service by the detail translator. Failures in either direction are
 * rethrown as a CommunicationTranslatorException.
 */
using System;
using
    ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using
    ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using
    ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace
    ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
    public
        class
        NhTemplateTemplateMapTranslator : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
        protected override
            TemplateTemplateMapType BusinessToService( IEntityTranslatorService service, NhTemplateTemplateMap value )
        {
            try
            {
                // A missing child or parent Guid is sent as the string form of the default Guid,
                // because GetValueOrDefault fills the gap before ToString. The details object is
                // passed to the service without a null check.
                return new TemplateTemplateMapType
                {
                    Active = value.Active,
                    Child = value.ChildTemplateGuid.GetValueOrDefault().ToString(),
                    Parent = value.ParentTemplateGuid.GetValueOrDefault().ToString(),
                    TemplateTemplateMapDetails =
                        service.Translate<TemplateTemplateMapDetailsXmlType>( value
                            .TemplateTemplateDetailsObject ),
                    VariableName = value.VariableName
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( NhTemplateTemplateMap )}", e );
            }
        }

        protected override
            NhTemplateTemplateMap ServiceToBusiness( IEntityTranslatorService service, TemplateTemplateMapType value )
        {
            try
            {
                // new Guid throws for a null or malformed Child or Parent string. That exception
                // is caught below and wrapped, so one bad identifier fails the whole map rather
                // than a single field.
                return new NhTemplateTemplateMap
                {
                    Active = value.Active,
                    ChildTemplateGuid = new Guid( value.Child ),
                    ParentTemplateGuid = new Guid( value.Parent ),
                    TemplateTemplateDetailsObject =
                        service.Translate<NhBusinessEntities.BusinessEntities.Details.Template
                            .NhTemplateTemplateMapDetails>( value
                            .TemplateTemplateMapDetails ),
                    VariableName = value.VariableName
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( TemplateTemplateMapType )}", e );
            }
        }
    }
}
