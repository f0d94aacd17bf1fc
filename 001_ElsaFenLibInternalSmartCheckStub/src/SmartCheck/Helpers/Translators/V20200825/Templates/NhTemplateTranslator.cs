/*
 * Translates a whole template between the business NhTemplate and the SmartCheckV20200825
 * TemplateType. Ids and user ids become strings one way and are parsed back into Guids the other
 * way. Optional dates travel as a value plus a Specified flag, and the nested details go through
 * the translator service. Type and TemplateProcessorVersion switch between signed and unsigned
 * integers. Every exception is rethrown as CommunicationTranslatorException naming the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates
{
    public class NhTemplateTranslator
        : EntityMapperTranslator<NhTemplate, SmartCheckV20200825.TemplateType>
    {
        protected override SmartCheckV20200825.TemplateType BusinessToService(LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhTemplate value)
        {
            try
            {
                // The service type requires TemplateProcessorVersion. When it has no value, the
                // ArgumentNullException thrown here is caught by this method's own catch and
                // surfaces wrapped.
                var processorVersion = value.TemplateProcessorVersion;
                if (!processorVersion.HasValue)
                {
                    throw new ArgumentNullException();
                }
                // A null ChangeDate or CreateDate becomes DateTime.MinValue with its Specified
                // flag false. A null ChangeUser or CreateUser becomes a null string, and a null
                // TemplateDetailsObject stays null.
                return new SmartCheckV20200825.TemplateType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate == null ? DateTime.MinValue : value.ChangeDate.Value,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate == null ? DateTime.MinValue : value.CreateDate.Value,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetails = value.TemplateDetailsObject == null ? null : service.Translate<SmartCheckV20200825.TemplateDetailsXmlType>(value.TemplateDetailsObject),
                    Type = (uint) value.Type,
                    TemplateProcessorVersion = (uint) processorVersion.Value,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplate)), e);
            }
        }

        protected override NhTemplate ServiceToBusiness(LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20200825.TemplateType value)
        {
            try
            {
                // A date is kept only when its Specified flag is set, so the DateTime.MinValue
                // written for a missing date comes back as null. BaseUuid and CurrentUuid must
                // hold parseable Guid text, while a null user string maps to null.
                // TemplateProcessorVersion always comes back with a value, since the uint is cast
                // straight to int?.
                return new NhTemplate
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?) value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetailsObject = value.TemplateDetails == null ? null : service.Translate<NhTemplateDetails>(value.TemplateDetails),
                    Type = (int) value.Type,
                    TemplateProcessorVersion = (int?)value.TemplateProcessorVersion,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckV20200825.TemplateType)), e);
            }
        }
    }
}
