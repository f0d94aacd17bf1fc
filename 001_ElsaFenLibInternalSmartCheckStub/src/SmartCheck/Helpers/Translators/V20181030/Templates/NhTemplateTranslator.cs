/*
 * Maps a template entity between NhTemplate and TemplateType in both directions. Identifiers and
 * user ids go out as GUID strings and are parsed back with new Guid, and nullable dates travel as
 * a value plus a Specified flag. Type and TemplateProcessorVersion switch between signed and
 * unsigned 32-bit numbers. The details object is translated through the IEntityTranslatorService,
 * and BusinessToService refuses a template that has no processor version.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    /// <summary>
    /// Translator class for templates
    /// </summary>
    public class NhTemplateTranslator : EntityMapperTranslator<NhTemplate, TemplateType>
    {
        #region IEntityMapper<NhTemplate,TemplateType> Members

        /// <summary>
        /// Convert business type to service type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">business value</param>
        /// <returns>service value</returns>
        protected override TemplateType BusinessToService(IEntityTranslatorService service, NhTemplate value)
        {
            try
            {
                // Rejects a missing processor version before the cast below. The
                // ArgumentNullException is caught at once and reaches callers as the inner
                // exception of a CommunicationTranslatorException.
                if (value.TemplateProcessorVersion == null)
                {
                    throw new ArgumentNullException();
                }

                // A null ChangeDate or CreateDate is sent as the default DateTime with its
                // Specified flag false. A null ChangeUser or CreateUser is sent as null, not as a
                // string. TemplateDetails is translated only when present.
                var result = new TemplateType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetails = value.TemplateDetailsObject == null ? null : service.Translate<TemplateDetailsXmlType>(value.TemplateDetailsObject),
                    Type = (UInt32)value.Type,
                    TemplateProcessorVersion = (UInt32)value.TemplateProcessorVersion
                };

                return result;
            }
            catch (Exception ex)
            {
                // Wraps the ArgumentNullException thrown above as well as any failure from the
                // details translation.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplate)), ex);
            }
        }

        /// <summary>
        /// Convert service type to business type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">service value</param>
        /// <returns>business value</returns>
        protected override NhTemplate ServiceToBusiness(IEntityTranslatorService service, TemplateType value)
        {
            try
            {
                // new Guid throws for a null or malformed BaseUuid or CurrentUuid, so both are
                // required on input, while ChangeUser and CreateUser may be null and then map to
                // null. Dates are read only when their Specified flag is set; for example,
                // CreateDateSpecified false gives a null CreateDate whatever CreateDate holds.
                // Type and TemplateProcessorVersion are cast back to Int32, and a value from 0 to
                // Int32.MaxValue keeps its number both ways.
                var result = new NhTemplate
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = (value.ChangeUser != null) ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = (value.CreateUser != null) ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetailsObject = value.TemplateDetails == null ? null : service.Translate<NhTemplateDetails>(value.TemplateDetails),
                    Type = (Int32)value.Type,
                    TemplateProcessorVersion = (Int32)value.TemplateProcessorVersion
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateType)), ex);
            }
        }

        #endregion
    }
}
