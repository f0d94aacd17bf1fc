/*
 * Converts measurement configurations between the business entity and the SmartCheck V100 service
 * type. Besides the audit fields, it maps optional links to input and output filters, job config,
 * measuring point and logical input channel, which are nullable GUIDs carried as strings. The
 * nested details object is not mapped here; it is handed to the service passed in, which
 * translates it to the other side's details type. Failures in either direction are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhMeasurementConfigTranslator : EntityMapperTranslator<NhMeasurementConfig, MeasurementConfigType>
    {
        protected override MeasurementConfigType BusinessToService(IEntityTranslatorService service, NhMeasurementConfig value)
        {
            try
            {
                // Each optional link uses ?. so that a missing link goes out as a null string.
                // Demodulation follows the date pattern: a null goes out as false with
                // DemodulationSpecified false, so the receiver can tell an unset value from a real
                // false. Name is copied unchanged here, while the incoming side passes it through
                // OnTheFlyTranslator.CheckAndTranslate.
                return new MeasurementConfigType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Demodulation = value.Demodulation.GetValueOrDefault(),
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
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementConfig)}", ex);
            }
        }

        /// <summary>
        /// Unlike the outgoing side, Unit is parsed without a null check, so an incoming record
        /// must carry it or translation fails.
        /// </summary>
        protected override NhMeasurementConfig ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigType value)
        {
            try
            {
                // An optional link is restored to null only when its string is null; a string that
                // is present but malformed throws. BaseUuid and CurrentUuid have no null check, so
                // they are required like Unit. Example: with InputFilter null and OutputFilter
                // holding a GUID string, FilterConfigInputGuid becomes null and
                // FilterConfigOutputGuid gets the parsed value. With DemodulationSpecified false,
                // Demodulation becomes null whatever the sent bool is.
                return new NhMeasurementConfig()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Demodulation = value.DemodulationSpecified ? value.Demodulation : default(bool?),
                    FilterConfigInputGuid = value.InputFilter != null ? new Guid(value.InputFilter) : default(Guid?),
                    JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : default(Guid?),
                    MeasurementConfigDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhMeasurementConfigDetails>(value.MeasurementConfigDetails),
                    MeasuringPointGuid = value.MeasuringPoint != null ? new Guid(value.MeasuringPoint) : default(Guid?),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    FilterConfigOutputGuid = value.OutputFilter != null ? new Guid(value.OutputFilter) : default(Guid?),
                    LogicalInputChannelGuid = value.LogicalInputChannel != null ? new Guid(value.LogicalInputChannel) : default(Guid?),
                    Unit = new Guid(value.Unit)
                };

            }
            catch (Exception ex)
            {
                // The inner exception tells which conversion failed: a Guid parse, the nested
                // details translation, or the name check.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MeasurementConfigType)}", ex);
            }
        }
    }
}
