/*
 * Converts a validator between the business NhValidator and the service ValidatorType. Guids are
 * turned into strings and back. Nullable dates are turned into a value plus a Specified flag. The
 * details object goes through the translator service. The validator type lives on the details
 * object on the business side but on the outer ValidatorType1 field on the service side, so each
 * direction moves it across by hand. Every failure is wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Maps NhValidator to and from ValidatorType.
    /// </summary>
    public class NhValidatorTranslator : EntityMapperTranslator<NhValidator, ValidatorType>
    {
        #region Protected Methods

        /// <summary>
        /// Implements BusinessToService method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The NhValidator to translate to ValidatorType.</param>
        /// <returns>The translated value.</returns>
        protected override ValidatorType BusinessToService(IEntityTranslatorService service, NhValidator value)
        {
            try
            {
                // A null ChangeDate or CreateDate becomes default(DateTime) with its Specified
                // flag set to false. The flag, not the date, tells the reader that no value was
                // present. Null user and config guids stay null strings. Guid.ToString gives the
                // 36-character hyphenated form. ValidatorDetailsObject is read directly for
                // ValidatorType1, so a null details object throws and is wrapped.
                return new ValidatorType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    ValidatorDetails = service.Translate<ValidatorDetailsXmlType>(value.ValidatorDetailsObject),
                    ValidatorType1 = value.ValidatorDetailsObject.ValidatorType,
                };
            }
            catch (Exception xException)
            {
                // The message names NhValidator, the business-side type.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhValidator)), xException);
            }
        }

        /// <summary>
        /// Implements ServiceToBusiness method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The ValidatorType to translate to NhValidator.</param>
        /// <returns>The translated value.</returns>
        protected override NhValidator ServiceToBusiness(IEntityTranslatorService service, ValidatorType value)
        {
            try
            {
                // new Guid(string) throws on a malformed string. The BaseUuid and CurrentUuid
                // strings are parsed without a null check, so a missing value throws too. Both
                // failures are caught below. Dates are taken only when their Specified flag is
                // true and otherwise become null.
                var validator = new NhValidator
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
                    ValidatorDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Measurement.NhValidatorDetails>(value.ValidatorDetails),
                };
                // The validator type must be set after the details object is built by Translate,
                // because it is carried outside ValidatorDetails on the service side. If Translate
                // returned null, this assignment throws and gets wrapped.
                validator.ValidatorDetailsObject.ValidatorType = value.ValidatorType1;
                return validator;
            }
            catch (Exception xException)
            {
                // The message names ValidatorType as the failing source.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ValidatorType)), xException);
            }
        }

        #endregion Protected Methods
    }
}
