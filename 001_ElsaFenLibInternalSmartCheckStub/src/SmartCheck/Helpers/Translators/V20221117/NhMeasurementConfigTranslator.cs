/*
 * Converts a measurement configuration between the business entity and the v20221117 service type.
 * Identifiers travel as strings on the service side and as Guids in the business entity. Optional
 * references and users map null to null, while BaseUuid, CurrentUuid and Unit are always
 * converted. The nested details object goes to the translator service in both directions, and
 * nullable dates and Demodulation are paired with Specified flags. Any failure is rethrown as a
 * CommunicationTranslatorException with the cause as its inner exception.
 */
using ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Entityy Translator for <see cref="NhMeasurementConfig"/>.
    ///
    /// Version: v20221117
    /// </summary>
    public class NhMeasurementConfigTranslator : EntityMapperTranslator<NhMeasurementConfig, MeasurementConfigType>
    {
        /// <inheritdoc />
        protected override MeasurementConfigType BusinessToService(IEntityTranslatorService service, NhMeasurementConfig value)
        {
            try
            {
                // A null date or Demodulation is written as its type's default with the Specified
                // flag false; for example, a null CreateDate gives default(DateTime) and
                // CreateDateSpecified false. Optional Guids go out in their standard hyphenated
                // string form, or as null when absent. The details object is translated with no
                // null check, so the service receives whatever the entity holds.
                return new MeasurementConfigType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Demodulation = value.Demodulation ?? default,
                    DemodulationSpecified = value.Demodulation != null,
                    InputFilter = value.FilterConfigInputGuid?.ToString(),
                    JobConfig = value.JobConfigGuid?.ToString(),
                    MeasurementConfigDetails = service.Translate<MeasurementConfigDetailsXmlType>(value.MeasurementConfigDetailsObject),
                    MeasuringPoint = value.MeasuringPointGuid?.ToString(),
                    Name = value.Name,
                    OutputFilter = value.FilterConfigOutputGuid?.ToString(),
                    LogicalInputChannel = value.LogicalInputChannelGuid?.ToString(),
                    Unit = value.Unit.ToString()
                };
            }
            catch (Exception ex)
            {
                // Wraps any failure from converting a member or from the nested details
                // translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementConfig)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhMeasurementConfig ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigType value)
        {
            try
            {
                // The entity is filled member by member, so the first conversion that fails stops
                // the rest and the half-built object is dropped.
                var retVal = new NhMeasurementConfig();

                retVal.Active = value.Active;

                // BaseUuid is required: a null string throws ArgumentNullException and malformed
                // text throws FormatException, and the catch wraps both.
                retVal.BaseUuid = new Guid(value.BaseUuid);
                retVal.ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?);
                // Optional Guid strings use null to mean absent, but a non-null empty or malformed
                // string still throws and fails the whole conversion.
                retVal.ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?);
                retVal.CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?);
                retVal.CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?);
                retVal.CurrentUuid = new Guid(value.CurrentUuid);
                retVal.Demodulation = value.DemodulationSpecified ? value.Demodulation : default(bool?);
                retVal.FilterConfigInputGuid = value.InputFilter != null ? new Guid(value.InputFilter) : default(Guid?);
                retVal.JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : default(Guid?);
                // Delegated to the translator service, with no null check on the source details.
                retVal.MeasurementConfigDetailsObject = service.Translate<NhMeasurementConfigDetails>(value.MeasurementConfigDetails);
                retVal.MeasuringPointGuid = value.MeasuringPoint != null ? new Guid(value.MeasuringPoint) : default(Guid?);
                retVal.Name = value.Name.CheckAndTranslate();
                // Unlike the optional Guids, the unit has no null check, so a missing value fails
                // the whole conversion.
                retVal.FilterConfigOutputGuid = value.OutputFilter != null ? new Guid(value.OutputFilter) : default(Guid?);
                // Same null-means-absent rule as the other optional Guid references.
                retVal.LogicalInputChannelGuid = value.LogicalInputChannel != null ? new Guid(value.LogicalInputChannel) : default(Guid?);
                retVal.Unit = new Guid(value.Unit);

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementConfigType)}", ex);
            }
        }
    }
}
