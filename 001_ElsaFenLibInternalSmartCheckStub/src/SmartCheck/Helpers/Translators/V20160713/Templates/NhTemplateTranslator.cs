/*
 * Converts a template between the business entity and the V20160713 service type. Guids become
 * strings and back, nullable dates travel as a value plus a Specified flag, and Type and
 * TemplateProcessorVersion switch between int and uint. The optional details object is translated
 * through the shared service. Outbound, a template processor version is required; inbound, every
 * field is read from the service object as given.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    /// <inheritdoc />
    public class NhTemplateTranslator : EntityMapperTranslator<NhTemplate, TemplateType>
    {
        
        /// <inheritdoc />
        protected override TemplateType BusinessToService(IEntityTranslatorService service, NhTemplate value)
        {
            try
            {
                // The ArgumentNullException thrown below is inside the try, so callers receive it
                // only as the inner exception of a CommunicationTranslatorException.
                if(!value.TemplateProcessorVersion.HasValue)
                {
                    throw new ArgumentNullException();
                }
                // For a null ChangeDate or CreateDate, the date field holds DateTime's default and
                // its Specified flag is false; the inbound mapping reads that flag to restore
                // null.
                return new TemplateType
                {
                    Active = value.Active, BaseUuid = value.BaseUuid.ToString(), ChangeDate = value.ChangeDate.GetValueOrDefault(), ChangeDateSpecified = value.ChangeDate.HasValue, ChangeUser = value.ChangeUser==null?null:value.ChangeUser.ToString(), CreateDate = value.CreateDate.GetValueOrDefault(), CreateDateSpecified = value.CreateDate.HasValue, CreateUser = value.CreateUser==null?null:value.CreateUser.ToString(), CurrentUuid = value.CurrentUuid.ToString(), Description = value.Description, Name = value.Name, TemplateDetails = value.TemplateDetailsObject == null ? null : service.Translate<TemplateDetailsXmlType>(value.TemplateDetailsObject), Type = (uint)value.Type, TemplateProcessorVersion = (uint)value.TemplateProcessorVersion.Value

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplate)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTemplate ServiceToBusiness(IEntityTranslatorService service, TemplateType value)
        {
            try
            {
                // Inbound, a date is read only when its Specified flag is set and is null
                // otherwise. ChangeUser and CreateUser stay null when absent, but BaseUuid and
                // CurrentUuid must parse, or new Guid throws and the catch wraps it.
                return new NhTemplate
                {
                    Active = value.Active, BaseUuid = new Guid(value.BaseUuid), ChangeDate = value.ChangeDateSpecified?value.ChangeDate:(DateTime?)null, ChangeUser = value.ChangeUser!=null?(Guid?)new Guid(value.ChangeUser):(Guid?)null, CreateDate = value.CreateDateSpecified?value.CreateDate:(DateTime?)null, CreateUser = value.CreateUser!=null?(Guid?)new Guid(value.CreateUser):(Guid?)null, CurrentUuid = new Guid(value.CurrentUuid), Description = value.Description, Name = value.Name, TemplateDetailsObject = value.TemplateDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateDetails>(value.TemplateDetails), Type = (int)value.Type, TemplateProcessorVersion = (int)value.TemplateProcessorVersion

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateType)}", e);
            }

        }
    }
}
