/*
 * Converts a template between business and contract form. Guids are exchanged as strings, and the
 * optional dates and users become nullable values, guarded by Specified flags or null checks. Type
 * and processor version switch between int and uint, and the details object goes to the translator
 * service when present. BusinessToService requires a processor version, and both directions wrap
 * failures in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplateTranslator : EntityMapperTranslator<NhTemplate, TemplateType>
    {
        #region Protected Methods

        protected override TemplateType BusinessToService(IEntityTranslatorService service, NhTemplate value)
        {
            try
            {
                // A missing processor version is rejected here instead of at the later cast. The
                // ArgumentNullException is caught by this method's own catch and becomes the inner
                // exception.
                if (value.TemplateProcessorVersion is null)
                {
                    throw new ArgumentNullException();
                }

                // ChangeDate and CreateDate use the value/Specified pattern: null sends
                // default(DateTime) with Specified false. ChangeUser and CreateUser are
                // null-propagated, so a missing user becomes a null string rather than GUID text.
                return new TemplateType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetails = value.TemplateDetailsObject is null
                        ? null
                        : service.Translate<TemplateDetailsXmlType>(value.TemplateDetailsObject),
                    Type = (uint)value.Type,
                    TemplateProcessorVersion = (uint) value.TemplateProcessorVersion
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplate)), ex);
            }
        }

        protected override NhTemplate ServiceToBusiness(IEntityTranslatorService service, TemplateType value)
        {
            try
            {
                // Dates come back only when their Specified flag is set, and user strings only
                // when they are non-null, so unset fields return as null. BaseUuid and CurrentUuid
                // must hold valid GUID text; otherwise construction fails and the error is
                // wrapped.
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
                    TemplateDetailsObject = value.TemplateDetails is null
                        ? null
                        : service.Translate<NhTemplateDetails>(value.TemplateDetails),
                    Type = (int)value.Type,
                    TemplateProcessorVersion = (int)value.TemplateProcessorVersion
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateType)), ex);
            }
        }

        #endregion
    }
}
