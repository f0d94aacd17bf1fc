/*
 * Converts a validator between NhValidator and the service's ValidatorType. Identifiers are
 * carried as Guid strings, and nullable dates as a value plus a Specified flag. The nested details
 * object goes through the translator service. The validator type sits on the details object in the
 * business model but on the validator itself, as ValidatorType1, in the service type. Each
 * direction therefore moves it between the two levels.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using V201608081 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// V201608081 is an alias for the SmartCheckV20160713 namespace. V201608081.ValidatorType is
    /// the service type, not the ValidatorType property of the details object.
    /// </summary>
    public class NhValidatorTranslator: EntityMapperTranslator<NhValidator, V201608081.ValidatorType>
    {
        /// <summary>
        /// ValidatorType1 is read from ValidatorDetailsObject, so a null details object fails
        /// there, and the catch below wraps the failure. A MeasurementConfigGuid with no value is
        /// sent as a null string.
        /// </summary>
        protected override V201608081.ValidatorType BusinessToService(IEntityTranslatorService service, NhValidator value)
        {
            try
            {
                return new V201608081.ValidatorType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    ChangeDateSpecified = value.ChangeDate.HasValue,

                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateUser =
                        value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.HasValue ? value.MeasurementConfigGuid.ToString() : null,
                    Name = value.Name,
                    ValidatorDetails =
                        service.Translate<V201608081.ValidatorDetailsXmlType>(value.ValidatorDetailsObject),
                    ValidatorType1 = value.ValidatorDetailsObject.ValidatorType
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhValidator)}", ex);
            }
        }

        /// <summary>
        /// MeasurementConfig is parsed only when it holds non-whitespace text, so null, empty or
        /// blank text all become a null Guid. BaseUuid and CurrentUuid must be valid Guid strings.
        /// </summary>
        protected override NhValidator ServiceToBusiness(IEntityTranslatorService service, V201608081.ValidatorType value)
        {
            try
            {
                var validator = new NhValidator
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate =
                        value.ChangeDateSpecified ? (DateTime?) value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?) null,
                    CreateDate =
                        value.CreateDateSpecified ? (DateTime?) value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?) null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = !string.IsNullOrWhiteSpace(value.MeasurementConfig) ? new Guid(value.MeasurementConfig) : (Guid?)null,
                    Name = value.Name,
                    ValidatorDetailsObject =
                        service.Translate<NhValidatorDetails>(value.ValidatorDetails)
                };
                // This must run after the initializer, because the details translator does not set
                // ValidatorType. It throws if the service returned null for the details.
                validator.ValidatorDetailsObject.ValidatorType = value.ValidatorType1;
                return validator;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(V201608081.ValidatorType)}", ex);
            }
        }
    }
}
