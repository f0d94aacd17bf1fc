/*
 * Converts a template between the business model and the V20220304 service type. Ids are Guids on
 * the business side and text on the service side. Optional dates travel as a value plus a
 * Specified field, and absent user ids become null strings. The details object is delegated to the
 * translator service, and the numeric fields are cast between int and uint. Every failure,
 * including the explicit check on TemplateProcessorVersion, surfaces as a
 * CommunicationTranslatorException wrapping the cause.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhTemplateTranslator : EntityMapperTranslator<NhTemplate, TemplateType>
    {
        /// <inheritdoc/>
        protected override TemplateType BusinessToService(IEntityTranslatorService service, NhTemplate value)
        {
            try
            {
                // TemplateProcessorVersion is nullable on the business side, but the service field
                // takes a plain uint. A missing value is therefore rejected here, before the cast
                // below, and the catch block wraps the resulting ArgumentNullException.
                if (value.TemplateProcessorVersion == null)
                {
                    throw new ArgumentNullException();
                }

                // A null ChangeDate or CreateDate gives DateTime's default value with its
                // Specified field false. ChangeUser and CreateUser become null when absent and
                // Guid text otherwise.
                return new TemplateType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetails = value.TemplateDetailsObject == null ? null : service.Translate<TemplateDetailsXmlType>(value.TemplateDetailsObject),
                    Type = (uint) value.Type,
                    TemplateProcessorVersion = (uint) value.TemplateProcessorVersion
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplate)}", e);
            }
        }

        /// <inheritdoc/>
        protected override NhTemplate ServiceToBusiness(IEntityTranslatorService service, TemplateType value)
        {
            try
            {
                // BaseUuid and CurrentUuid must hold Guid text, otherwise new Guid throws, while
                // ChangeUser and CreateUser may be null. A date whose Specified field is false
                // comes back as null, so null dates and users survive a round trip.
                return new NhTemplate
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetailsObject = value.TemplateDetails == null ? null : service.Translate<NhTemplateDetails>(value.TemplateDetails),
                    Type = (int) value.Type,
                    TemplateProcessorVersion = (int) value.TemplateProcessorVersion
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateType)}", e);
            }
        }
    }
}
