/*
 * Converts the details of a template-to-template map between NhTemplateTemplateMapDetails and
 * TemplateTemplateMapDetailsXmlType. The formula flag is copied directly, and Repetition and the
 * ParameterMapping array are handed to the translator service. The template version is cast
 * between int and uint. Any exception, whether from a cast or a nested translation, becomes a
 * CommunicationTranslatorException.
 */
using System;
using
    ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using
    ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using
    ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace
    ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
    public
        class
        NhTemplateTemplateMapDetailsTranslator : EntityMapperTranslator<NhTemplateTemplateMapDetails,
            TemplateTemplateMapDetailsXmlType>
    {
        protected override
            TemplateTemplateMapDetailsXmlType BusinessToService( IEntityTranslatorService service,
            NhTemplateTemplateMapDetails value )
        {
            try
            {
                // Repetition is translated only when it is non-null, but ParameterMapping goes to
                // the service even when it is null, so the service's array translation decides
                // what a null mapping turns into. The int version is cast to uint, so only
                // versions from 0 to int.MaxValue keep their value across a round trip.
                return new TemplateTemplateMapDetailsXmlType
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition != null
                        ? service.Translate<TemplateRepetitionType>( value.Repetition )
                        : null,
                    ParameterMapping = service.Translate<TemplateParameterMappingType[]>( value.ParameterMapping ),
                    TemplateVersion = ( uint ) value.TemplateVersion
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( NhTemplateTemplateMapDetails )}", e );
            }
        }

        protected override
            NhTemplateTemplateMapDetails ServiceToBusiness( IEntityTranslatorService service,
            TemplateTemplateMapDetailsXmlType value )
        {
            try
            {
                // This mirrors the forward mapping. The same null handling applies to Repetition
                // and ParameterMapping, and the version is cast back from uint to int.
                return new NhTemplateTemplateMapDetails
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition != null
                        ? service.Translate<NhTemplateRepetition>( value.Repetition )
                        : null,
                    ParameterMapping = service.Translate<NhTemplateParameterMapping[]>( value.ParameterMapping ),
                    TemplateVersion = ( int ) value.TemplateVersion
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( TemplateTemplateMapDetailsXmlType )}", e );
            }
        }
    }
}
