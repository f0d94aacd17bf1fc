/*
 * Converts a validator between two forms. The business entity holds GUIDs, nullable dates and a
 * details object. The service type carries these as strings, date plus Specified pairs, and a
 * separate validator type field. In both directions the details object goes through the translator
 * service, and this class moves the validator type across itself. Failures in either direction are
 * rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhValidatorTranslator : EntityMapperTranslator<NhValidator, ValidatorType>
    {
        protected override ValidatorType BusinessToService(IEntityTranslatorService service, NhValidator value)
        {
            try
            {
                // A missing date is sent as default(DateTime), which is DateTime.MinValue, with
                // its Specified flag false, following the XmlSerializer convention of a Specified
                // flag. Null user GUIDs and a null measurement-config GUID become null strings.
                // Example: CreateDate null gives CreateDate MinValue and CreateDateSpecified
                // false, and the reverse method turns that back into null.
                return new ValidatorType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? new DateTime(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? new DateTime(),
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

        protected override NhValidator ServiceToBusiness(IEntityTranslatorService service, ValidatorType value)
        {
            try
            {
                // BaseUuid and CurrentUuid must be valid GUID strings and MeasurementConfig null or a
                // valid GUID string; any other value throws and is wrapped below.
                var validator = new NhValidator
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = (value.ChangeUser != null) ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = (value.CreateUser != null) ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = (value.MeasurementConfig != null) ? new Guid(value.MeasurementConfig) : (Guid?)null,
                    Name = value.Name,
                    ValidatorDetailsObject = service.Translate<NhValidatorDetails>(value.ValidatorDetails)
                };
                // This must run after the details translation, because
                // NhValidatorDetailsTranslator does not map ValidatorType. The value comes from
                // the service validator's ValidatorType1, which mirrors how BusinessToService
                // reads it from the details object.
                validator.ValidatorDetailsObject.ValidatorType = value.ValidatorType1;
                return validator;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ValidatorType)}", ex);
            }
        }
    }
}
