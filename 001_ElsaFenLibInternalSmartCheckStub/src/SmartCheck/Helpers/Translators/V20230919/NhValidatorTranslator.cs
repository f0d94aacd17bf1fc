/*
 * Converts validator records between the business entity and the generated service type, in both
 * directions. Guid and nullable Guid fields travel as strings, and optional dates travel as a
 * value plus a Specified flag. The details object goes through the passed-in translator service,
 * while its validator type travels in a separate top-level field. Each direction wraps any failure
 * in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator of NhValidator
    /// </summary>
    public class NhValidatorTranslator : EntityMapperTranslator<NhValidator, ValidatorType>
    {
        /// <inheritdoc/>
        protected override ValidatorType BusinessToService(IEntityTranslatorService service, NhValidator value)
        {
            try
            {
                // A null ChangeDate or CreateDate becomes the default DateTime with its Specified
                // flag false, so a reader can tell an absent date from a set one. Null user and
                // measurement-config Guids become null strings. The validator type is read
                // directly off ValidatorDetailsObject, so a null details object throws
                // NullReferenceException, which the catch below wraps.
                return new ValidatorType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    ValidatorDetails = service.Translate<ValidatorDetailsXmlType>(value.ValidatorDetailsObject),
                    ValidatorType1 = value.ValidatorDetailsObject.ValidatorType
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhValidator)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhValidator ServiceToBusiness(IEntityTranslatorService service, ValidatorType value)
        {
            try
            {
                // BaseUuid and CurrentUuid go through new Guid(string) with no null check, so a
                // missing or malformed value throws and lands in the catch. The Specified flags
                // decide the dates: with ChangeDateSpecified false, ChangeDate becomes null
                // whatever value it carries.
                var result = new NhValidator
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid(value.MeasurementConfig) : (Guid?)null,
                    Name = value.Name,
                    ValidatorDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Measurement.NhValidatorDetails>(value.ValidatorDetails)
                };
                // This has to come after the initializer, because the details object exists only
                // once Translate returns. It copies the top-level ValidatorType1 into the details,
                // the reverse of how BusinessToService reads it.
                result.ValidatorDetailsObject.ValidatorType = value.ValidatorType1;
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ValidatorType)}", ex);
            }
        }
    }
}
