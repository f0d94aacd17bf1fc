/*
 * Converts a template between business and service forms. Going out, a template without a
 * processor version is rejected first. Dates then map to value-plus-Specified pairs, user and UUID
 * GUIDs become strings, details go through the translator service when present, and the numeric
 * Type and processor version are cast to unsigned. Coming in, the code does the reverse: it parses
 * the GUID strings and rebuilds nullable dates from their Specified flags. Every failure surfaces
 * as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates
{
    // 20221117
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    public class NhTemplateTranslator : EntityMapperTranslator<NhTemplate, TemplateType>
    {
        protected override TemplateType BusinessToService(IEntityTranslatorService service, NhTemplate value)
        {
            try
            {
                // The ArgumentNullException thrown here is caught by this same method's handler
                // and wrapped. Callers therefore see a CommunicationTranslatorException with it as
                // the inner exception, never a bare ArgumentNullException.
                if (!value.TemplateProcessorVersion.HasValue)
                {
                    throw new ArgumentNullException();
                }

                // ChangeUser and CreateUser become null when unset rather than a GUID string.
                // Dates follow the Specified pattern; for example, CreateDate null yields the
                // default DateTime with CreateDateSpecified false.
                return new TemplateType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser != null ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser != null ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetails = value.TemplateDetailsObject != null ? service.Translate<TemplateDetailsXmlType>(value.TemplateDetailsObject) : null,
                    Type = (uint)value.Type,
                    TemplateProcessorVersion = (uint)value.TemplateProcessorVersion.Value
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplate)}", exception);
            }
        }

        protected override NhTemplate ServiceToBusiness(IEntityTranslatorService service, TemplateType value)
        {
            try
            {
                // BaseUuid and CurrentUuid are parsed unconditionally, so a missing or malformed
                // string fails the whole translation. TemplateProcessorVersion has no Specified
                // flag and is always set on the result.
                return new NhTemplate
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetailsObject = value.TemplateDetails != null ? service.Translate<NhTemplateDetails>(value.TemplateDetails) : null,
                    Type = (int)value.Type,
                    TemplateProcessorVersion = (int)value.TemplateProcessorVersion
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateType)}", exception);
            }
        }
    }
}
