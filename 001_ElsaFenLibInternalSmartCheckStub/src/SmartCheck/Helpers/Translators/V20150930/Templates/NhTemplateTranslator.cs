/*
 * Converts a template in both directions between the business entity and the service contract
 * type. Scalar fields are copied directly, while the nested details object is handed to the shared
 * translator service. Guids travel as strings, and nullable dates become a value plus a Specified
 * flag. Numeric fields are cast between signed and unsigned integers. Any failure in either
 * direction surfaces as a CommunicationTranslatorException that wraps the original error.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    public class NhTemplateTranslator : EntityMapperTranslator<NhTemplate, TemplateType>
    {
        #region BaseEntityMapperTranslator

        /// <summary>Method to convert a business entity with all its necessaries properties to a WCF service entity.</summary>
        /// <param name="service">The translator service to decode sub entities.</param>
        /// <param name="value">The business entity that will be converted.</param>
        /// <returns>Returns the WCF service entity.</returns>
        protected override TemplateType BusinessToService(IEntityTranslatorService service, NhTemplate value)
        {
            try
            {
                // A missing processor version throws here. Because this check sits inside the try
                // block, the caller receives it wrapped by the catch below rather than as a bare
                // ArgumentNullException.
                if (value.TemplateProcessorVersion == null)
                    throw new ArgumentNullException();

                // A null ChangeDate becomes default(DateTime) with ChangeDateSpecified set to
                // false, so the receiver can tell the date was absent. CreateDate follows the same
                // rule. Null users become null strings, and a null details object is not passed to
                // the translator service.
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
                    TemplateDetails = ReferenceEquals(null, value.TemplateDetailsObject) ? null : service.Translate<TemplateDetailsXmlType>(value.TemplateDetailsObject),
                    Type = (uint)value.Type,
                    TemplateProcessorVersion = (uint)value.TemplateProcessorVersion.Value,
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, and the underlying exception is kept as the
                // inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplate)), ex);
            }
        }

        /// <summary>Method to convert an service entity with all its necessaries properties to a business entity.</summary>
        /// <param name="service">The translator service to decode sub entities.</param>
        /// <param name="value">The service entity that will be converted.</param>
        /// <returns>Returns the business entity.</returns>
        protected override NhTemplate ServiceToBusiness(IEntityTranslatorService service, TemplateType value)
        {
            try
            {
                // Reverses the mapping: a false Specified flag yields a null date whatever the
                // date field holds, and null user strings yield null Guids. The Guid constructor
                // throws on malformed text, and the catch below wraps that error.
                return new NhTemplate
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetailsObject = ReferenceEquals(null, value.TemplateDetails) ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateDetails>(value.TemplateDetails),
                    Type = (int)value.Type,
                    TemplateProcessorVersion = (int?)value.TemplateProcessorVersion,
                };
            }
            catch (Exception ex)
            {
                // The message names the service type here, so a failure report shows which
                // direction was being translated.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateType)), ex);
            }
        }

        #endregion
    }
}
