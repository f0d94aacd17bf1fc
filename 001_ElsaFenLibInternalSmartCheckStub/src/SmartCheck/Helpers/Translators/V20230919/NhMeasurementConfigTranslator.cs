/*
 * Converts a measurement configuration between the business entity and the service XML type. Guid
 * fields become strings through ToString and are parsed back with new Guid; optional dates and
 * booleans use the value-plus-Specified-flag convention; optional references map null to null. The
 * nested details object is handed to service.Translate, so it goes through the translator
 * registered for the details types. Only the inbound Name passes through
 * OnTheFlyTranslator.CheckAndTranslate, and any failure is rethrown as a
 * CommunicationTranslatorException.
 */
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    /// <summary>
    /// Stateless mapper; the service argument supplies the translation of the nested details
    /// object.
    /// </summary>
    public class NhMeasurementConfigTranslator : EntityMapperTranslator<BusinessEntities.NhMeasurementConfig, ServiceEntities.MeasurementConfigType> {

        #region EntityMapperTranslatorOverrides

        /// <summary>
        /// BaseUuid and CurrentUuid are read through casts to NhBaseUuidEntity and
        /// NhCurrentUuidEntity, the same views ServiceToBusiness writes through.
        /// </summary>
        protected override ServiceEntities.MeasurementConfigType BusinessToService(IEntityTranslatorService service, BusinessEntities.NhMeasurementConfig value) {
            try {
                // Required Guids (BaseUuid, CurrentUuid, Unit) are always written as strings,
                // while optional ones such as JobConfigGuid stay null through ?.ToString().
                return new ServiceEntities.MeasurementConfigType() {
                    // NullableType
                    Active = value.Active,
                    // Guid
                    BaseUuid = ((BusinessEntities.Base.NhBaseUuidEntity)value).BaseUuid.ToString(),
                    // NullableType
                    ChangeDate = value.ChangeDate ?? default(global::System.DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    // NullableType
                    ChangeUser = value.ChangeUser?.ToString(),
                    // NullableType
                    CreateDate = value.CreateDate ?? default(global::System.DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    // NullableType
                    CreateUser = value.CreateUser?.ToString(),
                    // Guid
                    CurrentUuid = ((BusinessEntities.Base.NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    // NullableType
                    Demodulation = value.Demodulation ?? default(global::System.Boolean),
                    DemodulationSpecified = value.Demodulation != null,
                    // NullableType
                    InputFilter = value.FilterConfigInputGuid?.ToString(),
                    // NullableType
                    JobConfig = value.JobConfigGuid?.ToString(),
                    // objectType
                    MeasurementConfigDetails = service.Translate<ServiceEntities.MeasurementConfigDetailsXmlType>(value.MeasurementConfigDetailsObject),
                    // NullableType
                    MeasuringPoint = value.MeasuringPointGuid?.ToString(),
                    // String
                    Name = value.Name,
                    // NullableType
                    OutputFilter = value.FilterConfigOutputGuid?.ToString(),
                    // NullableType
                    LogicalInputChannel = value.LogicalInputChannelGuid?.ToString(),
                    // Guid
                    Unit = value.Unit.ToString(),
                };
            } catch (Exception e) {
                // Also wraps failures from translating MeasurementConfigDetailsObject, so callers
                // get one exception type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessEntities.NhMeasurementConfig)), e);
            }
        }

        /// <summary>
        /// BaseUuid, CurrentUuid and Unit must hold valid Guid text: new Guid throws for null or
        /// malformed strings, and the catch wraps that.
        /// </summary>
        protected override BusinessEntities.NhMeasurementConfig ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.MeasurementConfigType value) {
            try {
                // Optional Guid strings map null to null, but a non-null string in the wrong
                // format still throws. ChangeDate, CreateDate and Demodulation become null when
                // their Specified flag is false.
                BusinessEntities.NhMeasurementConfig result = new BusinessEntities.NhMeasurementConfig() {
                    // NullableType
                    Active = value.Active,
                    // NullableType
                    ChangeDate = !value.ChangeDateSpecified ? default(global::System.DateTime?) : value.ChangeDate,
                    // NullableType
                    ChangeUser = value.ChangeUser != null ? (global::System.Guid?)new Guid(value.ChangeUser) : default(global::System.Guid?),
                    // NullableType
                    CreateDate = !value.CreateDateSpecified ? default(global::System.DateTime?) : value.CreateDate,
                    // NullableType
                    CreateUser = value.CreateUser != null ? (global::System.Guid?)new Guid(value.CreateUser) : default(global::System.Guid?),
                    // NullableType
                    Demodulation = !value.DemodulationSpecified ? default(global::System.Boolean?) : value.Demodulation,
                    // NullableType
                    FilterConfigInputGuid = value.InputFilter != null ? (global::System.Guid?)new Guid(value.InputFilter) : default(global::System.Guid?),
                    // NullableType
                    JobConfigGuid = value.JobConfig != null ? (global::System.Guid?)new Guid(value.JobConfig) : default(global::System.Guid?),
                    // objectType
                    MeasurementConfigDetailsObject = service.Translate<BusinessEntities.Details.Measurement.NhMeasurementConfigDetails>(value.MeasurementConfigDetails),
                    // NullableType
                    MeasuringPointGuid = value.MeasuringPoint != null ? (global::System.Guid?)new Guid(value.MeasuringPoint) : default(global::System.Guid?),
                    // String
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    // NullableType
                    FilterConfigOutputGuid = value.OutputFilter != null ? (global::System.Guid?)new Guid(value.OutputFilter) : default(global::System.Guid?),
                    // NullableType
                    LogicalInputChannelGuid = value.LogicalInputChannel != null ? (global::System.Guid?)new Guid(value.LogicalInputChannel) : default(global::System.Guid?),
                    // Guid
                    Unit = new Guid(value.Unit),
                };
                // Guid
                ((BusinessEntities.Base.NhBaseUuidEntity)result).BaseUuid = new Guid(value.BaseUuid);
                // Guid
                ((BusinessEntities.Base.NhCurrentUuidEntity)result).CurrentUuid = new Guid(value.CurrentUuid);
                // The UUIDs are set after the initializer through the base-type casts, so a
                // malformed BaseUuid or CurrentUuid discards the already-built object and the
                // caller gets the wrapped exception.
                return result;
            } catch (Exception e) {
                // The message names the service type, which sets this direction apart from
                // BusinessToService.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceEntities.MeasurementConfigType)), e);
            }
        }
        #endregion
    }
}
