/*
 * Converts a template record between NhTemplate and TemplateType. Identifiers move between Guid
 * and string, optional dates use value/Specified pairs, and optional users become nullable Guids.
 * The details object is translated through the service only when it is present. Type and
 * TemplateProcessorVersion are cast between int and uint, and any exception is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using
    ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using
    ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using
    ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using
    ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace
    ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
    public
        class
        NhTemplateTranslator : EntityMapperTranslator<NhTemplate, TemplateType>
    {
        protected override
            TemplateType BusinessToService( IEntityTranslatorService service, NhTemplate value )
        {
            try
            {
                // A template without TemplateProcessorVersion is refused before any mapping
                // starts. The ArgumentNullException is caught below, so the caller receives it as
                // the inner exception of a CommunicationTranslatorException.
                if ( !value.TemplateProcessorVersion.HasValue ) throw new ArgumentNullException();

                // A date without a value is sent as the default DateTime with its Specified field
                // false. A null ChangeUser or CreateUser stays null through the null-conditional
                // call instead of throwing.
                return new TemplateType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetails = value.TemplateDetailsObject != null
                        ? service.Translate<TemplateDetailsXmlType>( value.TemplateDetailsObject )
                        : null,
                    Type = ( uint ) value.Type,
                    TemplateProcessorVersion = ( uint ) value.TemplateProcessorVersion.Value
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof( NhTemplate )}", e );
            }
        }

        protected override
            NhTemplate ServiceToBusiness( IEntityTranslatorService service, TemplateType value )
        {
            try
            {
                // Each date comes back as null unless its Specified field is set. BaseUuid and
                // CurrentUuid must be valid Guid strings, while the user strings may be null. A
                // malformed string makes new Guid throw, and the whole template then fails.
                return new NhTemplate
                {
                    Active = value.Active,
                    BaseUuid = new Guid( value.BaseUuid ),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : ( DateTime? ) null,
                    ChangeUser = value.ChangeUser != null ? new Guid( value.ChangeUser ) : ( Guid? ) null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : ( DateTime? ) null,
                    CreateUser = value.CreateUser != null ? new Guid( value.CreateUser ) : ( Guid? ) null,
                    CurrentUuid = new Guid( value.CurrentUuid ),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetailsObject = value.TemplateDetails != null
                        ? service.Translate<NhTemplateDetails>( value.TemplateDetails )
                        : null,
                    Type = ( int ) value.Type,
                    TemplateProcessorVersion = ( int ) value.TemplateProcessorVersion
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof( TemplateType )}", e );
            }
        }
    }
}
