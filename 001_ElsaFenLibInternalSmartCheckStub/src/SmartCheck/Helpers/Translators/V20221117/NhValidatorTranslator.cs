/*
 * Converts a validator between its business entity and the SmartCheck service type in both
 * directions. Guids become strings and back again, and nullable dates become a value plus a
 * Specified flag. The validator details are handed to the translation service. Any failure in
 * either direction is wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// IEntityTranslator from Business entity <see cref="NhValidator"/> to Service <see cref="ValidatorType"/>
    /// </summary>
    public class NhValidatorTranslator : EntityMapperTranslator<NhValidator, ValidatorType>
    {
        #region IEntityTranslatorService Member

        /// <summary>
        /// Requires value.ValidatorDetailsObject to be non-null, because ValidatorType1 is read
        /// from it; a null there throws inside the try and leaves this method wrapped.
        /// </summary>
        protected override ValidatorType BusinessToService(IEntityTranslatorService service, NhValidator value)
        {
            try
            {
                // A missing date becomes DateTime's default value with its Specified flag false,
                // so a null ChangeDate is sent as default(DateTime) with ChangeDateSpecified =
                // false; a null optional Guid becomes a null string.
                return new ValidatorType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate is not null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate is not null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    ValidatorDetails = service.Translate<ValidatorDetailsXmlType>(value.ValidatorDetailsObject),
                    ValidatorType1 = value.ValidatorDetailsObject.ValidatorType,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhValidator)}", ex);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid must be parseable Guid strings; a null or malformed value makes
        /// the Guid constructor throw, and the catch below wraps that.
        /// </summary>
        protected override NhValidator ServiceToBusiness(IEntityTranslatorService service, ValidatorType value)
        {
            try
            {
                // A date is kept only when its Specified flag is true, so ChangeDateSpecified =
                // false yields a null ChangeDate whatever ChangeDate holds.
                var validator = new NhValidator
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                    ChangeUser = value.ChangeUser is not null ? new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                    CreateUser = value.CreateUser is not null ? new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig is not null ? new Guid(value.MeasurementConfig) : null,
                    Name = value.Name,
                    ValidatorDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Measurement.NhValidatorDetails>(value.ValidatorDetails),
                };
                // The service type carries the validator type outside the details, so it is
                // written onto the translated details afterwards, replacing any value set during
                // that translation; this needs the service to return a non-null details object.
                validator.ValidatorDetailsObject.ValidatorType = value.ValidatorType1;
                return validator;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ValidatorType)}", ex);
            }
        }

        #endregion IEntityTranslatorService Member
    }
}
