using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using NhValidator = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhValidator;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// EntityMapperTranslator für die Übersetzung von "NhValidator" und "ValidatorType", version 1.0.0
    /// <list type="table">
    ///     <listheader>
    ///         <term>Method</term>
    ///         <description>Description</description>
    ///     </listheader>
    ///     <item>
    ///         <term>BusinessToService</term>
    ///         <description>Konvertiert NhValidator Instanz in ValidatorType</description>
    ///     </item>
    ///     <item>
    ///         <term>ServiceToBusiness</term>
    ///         <description>Konvertiert ValidatorType Instanz in NhValidator</description>
    ///     </item>
    /// </list>
    /// </summary>
    public class NhValidatorTranslator : EntityMapperTranslator<NhValidator, ValidatorType>
    {
        /// <summary>
        /// Cast NhValidator to ValidatorType
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">NhValidator Data</param>
        /// <returns>ValidatorType, transformiert aus NhValidator</returns>
        protected override ValidatorType BusinessToService(IEntityTranslatorService service, NhValidator value) {
            // Dates follow the Specified-flag pattern. Null optional Guids, including
            // MeasurementConfigGuid, are sent as null strings.
            try {
                // The details object is translated through the service by the validator details
                // translator. That translator reads only the first range.
                return new ValidatorType {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    ValidatorDetails = service.Translate<ValidatorDetailsXmlType>(value.ValidatorDetailsObject)
                };
            } catch (Exception ex) {
                // Any nested details failure arrives wrapped and is wrapped again here under the
                // validator's type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhValidator)}", ex);
            }
        }

        /// <summary>
        /// Cast ValidatorType to NhValidator
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">ValidatorType Data</param>
        /// <returns>NhValidator, transformiert aus ValidatorType</returns>
        protected override NhValidator ServiceToBusiness(IEntityTranslatorService service, ValidatorType value) {
            // A null MeasurementConfig, as BusinessToService sends for a missing configuration,
            // is read back as a null MeasurementConfigGuid.
            try {
                // BaseUuid and CurrentUuid must be valid Guid strings. A null or malformed value
                // throws and is wrapped below.
                return new NhValidator {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid?(new Guid(value.MeasurementConfig)) : null,
                    Name = value.Name,
                    ValidatorDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Measurement.NhValidatorDetails>(value.ValidatorDetails)
                };
            } catch (Exception ex) {
                // The cause is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ValidatorType)}", ex);
            }
        }
    }
}
