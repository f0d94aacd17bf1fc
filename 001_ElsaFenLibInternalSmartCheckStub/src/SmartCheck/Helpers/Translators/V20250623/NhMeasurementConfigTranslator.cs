/*
 * Converts measurement configuration records between the business entity and the
 * SmartCheckV20250623 service type, in both directions. Guids leave as strings via ToString and
 * come back via new Guid, and the optional ones turn into null when the string is null. Nullable
 * dates and the Demodulation flag travel as a value plus a matching Specified flag, and on the way
 * back the flag alone decides whether the business field is null. The nested details object is
 * handed to the translator service rather than mapped here. Any exception in either direction is
 * rethrown as CommunicationTranslatorException, with the original kept as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhMeasurementConfigTranslator : EntityMapperTranslator<NhMeasurementConfig, SmartCheckV20250623.MeasurementConfigType>
{
    /// <summary>
    /// Copies each business field onto a new service object; only MeasurementConfigDetails goes
    /// through the translator service.
    /// </summary>
    protected override SmartCheckV20250623.MeasurementConfigType BusinessToService(
        IEntityTranslatorService service,
        NhMeasurementConfig value
    )
    {
        try
        {
            return new SmartCheckV20250623.MeasurementConfigType
            {
                Active = value.Active,
                BaseUuid = value.BaseUuid.ToString(),
                ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                ChangeDateSpecified = value.ChangeDate != null,
                ChangeUser = value.ChangeUser?.ToString(),
                CreateDate = value.CreateDate ?? DateTime.MinValue,
                CreateDateSpecified = value.CreateDate != null,
                CreateUser = value.CreateUser?.ToString(),
                CurrentUuid = value.CurrentUuid.ToString(),
                Demodulation = value.Demodulation ?? false,
                DemodulationSpecified = value.Demodulation != null,
                InputFilter = value.FilterConfigInputGuid?.ToString(),
                JobConfig = value.JobConfigGuid?.ToString(),
                MeasurementConfigDetails = service.Translate<SmartCheckV20250623.MeasurementConfigDetailsXmlType>(value.MeasurementConfigDetailsObject),
                MeasuringPoint = value.MeasuringPointGuid?.ToString(),
                Name = value.Name,
                OutputFilter = value.FilterConfigOutputGuid?.ToString(),
                LogicalInputChannel = value.LogicalInputChannelGuid?.ToString(),
                Unit = value.Unit.ToString(),
            };
        }
        catch (Exception e)
        {
            // Wrapping keeps the failing source type in the message, so a bad nested value shows
            // which record it came from.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementConfig)}", e);
        }
    }

    protected override NhMeasurementConfig ServiceToBusiness(
        IEntityTranslatorService service,
        SmartCheckV20250623.MeasurementConfigType value
    )
    {
        // new Guid throws on a null or malformed string. Here Unit, BaseUuid and CurrentUuid
        // are parsed without a null check, so a missing value in any of them fails the whole
        // record.
        try
        {
            return new NhMeasurementConfig
            {
                Active = value.Active,
                BaseUuid = new Guid(value.BaseUuid),
                ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : null,
                CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : null,
                CurrentUuid = new Guid(value.CurrentUuid),
                Demodulation = value.DemodulationSpecified ? value.Demodulation : null,
                FilterConfigInputGuid = value.InputFilter != null ? new Guid(value.InputFilter) : null,
                JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : null,
                MeasurementConfigDetailsObject = service.Translate<NhMeasurementConfigDetails>(value.MeasurementConfigDetails),
                MeasuringPointGuid = value.MeasuringPoint != null ? new Guid(value.MeasuringPoint) : null,
                Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                FilterConfigOutputGuid = value.OutputFilter != null ? new Guid(value.OutputFilter) : null,
                LogicalInputChannelGuid = value.LogicalInputChannel != null ? new Guid(value.LogicalInputChannel) : null,
                Unit = new Guid(value.Unit),
            };
        }
        catch (Exception e)
        {
            // Guid parse errors from the fields above end up as the inner exception of this one.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.MeasurementConfigType)}", e);
        }
    }
}
