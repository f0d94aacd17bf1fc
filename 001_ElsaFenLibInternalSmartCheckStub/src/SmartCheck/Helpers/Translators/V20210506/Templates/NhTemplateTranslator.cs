/*
 * Converts a template between the business NhTemplate and the V20210506 TemplateType. Guid
 * identifiers are written as strings and parsed back. Optional dates use a value plus a Specified
 * flag. Optional user ids become null strings when absent. The nested template details go through
 * the translator service, and any failure in either direction is rethrown as a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    #region Using Clauses

    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    #endregion

    /// <summary>NhTemplate from/to TemplateType Translator.</summary>
    public class NhTemplateTranslator : EntityMapperTranslator<NhTemplate, TemplateType>
    {
        /// <summary>
        ///     Translate NhTemplate to TemplateType.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The NhTemplate value to be translated.</param>
        /// <returns>The TemplateType with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override TemplateType BusinessToService(IEntityTranslatorService service, NhTemplate value)
        {
            // The guard and the object construction share one try block, so the guard's exception
            // is wrapped like any other.
            try
            {
                // The service type has no way to leave TemplateProcessorVersion unset. A business
                // template without it is rejected instead of being sent with a made-up value.
                if (!value.TemplateProcessorVersion.HasValue)
                {
                    // This exception reaches the caller only as the inner exception of the
                    // CommunicationTranslatorException thrown in the catch.
                    throw new ArgumentNullException();
                }

                // Dates follow the Specified pattern: CreateDate=null gives the default DateTime
                // with CreateDateSpecified=false. Type and TemplateProcessorVersion are cast from
                // int to uint. TemplateDetails is translated only when the business object has
                // details.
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
                    Type = (uint)value.Type,
                    TemplateProcessorVersion = (uint)value.TemplateProcessorVersion.Value,
                };
            }
            catch (Exception exception)
            {
                // The message names NhTemplate, and the original failure is kept as the inner
                // exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplate)), exception);
            }
        }

        /// <summary>
        ///     Translate TemplateType to NhTemplate.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The TemplateType value to be translated.</param>
        /// <returns>The NhTemplate with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override NhTemplate ServiceToBusiness(IEntityTranslatorService service, TemplateType value)
        {
            // Guid parsing below can throw on a null or malformed string. Such errors are caught
            // and wrapped.
            try
            {
                // BaseUuid and CurrentUuid are parsed without a null check, so both must be valid
                // Guid strings. ChangeUser and CreateUser are parsed only when present, otherwise
                // they become null. Dates are taken only when their Specified flag is set.
                // TemplateProcessorVersion is always given a value here.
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
                    Type = (int)value.Type,
                    TemplateProcessorVersion = (int)value.TemplateProcessorVersion,
                };
            }
            catch (Exception exception)
            {
                // The message names TemplateType as the type that could not be converted.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateType)), exception);
            }
        }
    }
}
