using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    /// <summary>
    /// Translator for <see cref="NhTemplate"></see>
    /// </summary>
    public class NhTemplateTranslator 
        : EntityMapperTranslator
            <NhTemplate, TemplateType>
    {
        /// <summary>
        /// Method <see cref="NhTemplateTranslator.BusinessToService(IEntityTranslatorService, NhTemplate)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="NhTemplate"></see> to an object of type <see cref="TemplateType"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="NhTemplate"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="TemplateType"></see>.</returns>
        protected override TemplateType BusinessToService(IEntityTranslatorService service, NhTemplate value)
        {
            try
            {
                if (value.TemplateProcessorVersion == null)
                {
                    // A null processor version is rejected here so that the cast to uint further
                    // down never dereferences a missing value; the resulting ArgumentNullException
                    // is wrapped by the catch below like any other failure.
                    throw new ArgumentNullException();
                }

                // Nullable dates travel as a value plus a Specified flag, the usual WCF pattern
                // for optional XML elements: a null ChangeDate becomes DateTime.MinValue with
                // ChangeDateSpecified false, and the reverse translator restores null from that
                // flag. The uuid casts read the values through the base entity types, and a null
                // TemplateDetailsObject is passed on as null rather than handed to the service.
                var translated = new TemplateType
                {
                    Active = value.Active,
                    BaseUuid = ((NhBaseUuidEntity)value).BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = (value.ChangeUser == null) ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = (value.CreateUser == null) ? null : value.CreateUser.ToString(),
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetails = (value.TemplateDetailsObject == null) 
                        ? null 
                        : service.Translate<TemplateDetailsXmlType>(value.TemplateDetailsObject),
                    Type = (uint)value.Type,
                    TemplateProcessorVersion = (uint)value.TemplateProcessorVersion.Value,
                };

                // The result is returned inside the try so that every failure above, including the
                // explicit null check, surfaces only as a CommunicationTranslatorException.
                return translated;
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so a caller can still
                // tell a missing processor version from a failed nested translation.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhTemplate)}",
                        ex);
            }
        }

        /// <summary>
        /// Method <see cref="NhTemplateTranslator.ServiceToBusiness(IEntityTranslatorService, TemplateType)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="TemplateType"></see> to an object of type <see cref="NhTemplate"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="TemplateType"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="NhTemplate"></see>.</returns>
        protected override NhTemplate ServiceToBusiness(IEntityTranslatorService service, TemplateType value)
        {
            try
            {
                // Each user id string must be a valid Guid when present; a malformed string makes
                // the Guid constructor throw, and that ends up wrapped below. A Specified flag of
                // false yields a null date even when the date field itself holds a value.
                var translated = new NhTemplate
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    Description = value.Description,
                    Name = value.Name,
                    TemplateDetailsObject = (value.TemplateDetails == null)
                        ? null
                        : service.Translate
                        <NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateDetails>
                            (value.TemplateDetails),
                    Type = (int)value.Type,
                    TemplateProcessorVersion = (int?)value.TemplateProcessorVersion,
                };
                ((NhBaseUuidEntity)translated).BaseUuid = new Guid(value.BaseUuid);
                ((NhCurrentUuidEntity)translated).CurrentUuid = new Guid(value.CurrentUuid);

                return translated;
            }
            catch (Exception ex)
            {
                // Parse and nested translation errors both arrive here and are reported under the
                // service type name.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(TemplateType)}",
                        ex);
            }
        }
    }
}
