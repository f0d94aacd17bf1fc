/*
 * Converts a template between the business entity and the service entity, in both directions.
 * Guids and user ids travel as strings on the service side, nullable dates as a value plus a
 * Specified pair, and integer codes as uint. The template details object is delegated to the
 * IEntityTranslatorService passed in. BusinessToService requires TemplateProcessorVersion to be
 * set, and both directions report any failure as a CommunicationTranslatorException that wraps the
 * cause.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Translator for the entity <see cref="NhTemplate"/> to the service entity <see cref="TemplateType"/> and vice versa.
    /// </summary>
    [EntityMapperTranslator]
    public class NhTemplateTranslator : EntityMapperTranslator<NhTemplate, TemplateType>
    {
        /// <summary>
        /// Translates entity from business representation into the service representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(NhTemplate)}</exception>
        protected override TemplateType BusinessToService(IEntityTranslatorService service, NhTemplate value)
        {
            try
            {
                // Rejects a missing processor version up front. The ArgumentNullException thrown
                // here is caught below and becomes the inner exception of the
                // CommunicationTranslatorException, so callers see the same exception type as for
                // every other failure.
                if (value.TemplateProcessorVersion is null)
                {
                    throw new ArgumentNullException();
                }
                
                // A null ChangeDate or CreateDate is sent as the type's default value with its
                // Specified flag false. A null ChangeUser or CreateUser is sent as null. Type and
                // TemplateProcessorVersion are cast to uint, for example 2 becomes 2u.
                return new TemplateType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate is not null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate is not null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetails = value.TemplateDetailsObject == null ? null : service.Translate<TemplateDetailsXmlType>(value.TemplateDetailsObject),
                    Type = (uint) value.Type,
                    TemplateProcessorVersion = (uint) value.TemplateProcessorVersion.Value,
                };
            }
            catch (Exception e)
            {
                // Any failure, the missing version or an error in the details translation, is
                // reported under the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplate)}",e);
            }
        }

        /// <summary>
        /// Translates entity from service representation into the business representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(TemplateType)}</exception>
        protected override NhTemplate ServiceToBusiness(IEntityTranslatorService service, TemplateType value)
        {
            try
            {
                // Dates come back only when their Specified flag is set, and user ids only when
                // their text is not null. BaseUuid and CurrentUuid are always parsed, so null or
                // malformed text for either one throws and is wrapped below.
                return new NhTemplate()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                    ChangeUser = value.ChangeUser == null ? null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                    CreateUser = value.CreateUser == null ? null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetailsObject = value.TemplateDetails == null ? null : service.Translate<NhTemplateDetails>(value.TemplateDetails),
                    Type = (int) value.Type,
                    TemplateProcessorVersion = (int) value.TemplateProcessorVersion,
                };
            }
            catch (Exception e)
            {
                // The message names the service type, which separates these parse errors from the
                // outbound ones.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateType)}",e);
            }
        }
    }
}
