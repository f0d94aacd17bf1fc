/*
 * Maps a measurement configuration between the business entity and the V160 service type in both
 * directions. Identifiers and the unit go out as Guid text and are read back with new Guid.
 * Optional dates and the demodulation flag travel as a value plus a Specified flag. Optional links
 * become null text when absent. The nested details object is handed to the translator service
 * rather than mapped here, and any failure in either direction is rethrown as a
 * CommunicationTranslatorException that keeps the original as inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  using System;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
  using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

  /// <summary>
  /// Translator for smart check objects
  /// </summary>
  public class NhMeasurementConfigTranslator
    : EntityMapperTranslator<NhMeasurementConfig, MeasurementConfigType>
  {
    /// <summary>
    /// Translate a business object into Service
    /// </summary>
    /// <param name="value">The business object</param>
    /// <returns>The service object</returns>
    protected override MeasurementConfigType BusinessToService(IEntityTranslatorService service, NhMeasurementConfig value)
    {
      // Every field mapping sits in one try block, so a failure in any field, including the nested
      // details translation, surfaces as the same wrapped exception.
      try
      {
        // A missing ChangeDate, CreateDate or Demodulation is sent as the type's default with its
        // Specified flag false. For example, a null CreateDate gives CreateDate =
        // default(DateTime) and CreateDateSpecified = false, which ServiceToBusiness turns back
        // into null. Optional Guids become their text or null, and Name is copied unchanged.
        var result = new MeasurementConfigType()
          {
            Active = value.Active,
            BaseUuid = value.BaseUuid.ToString(),
            ChangeDate = value.ChangeDate.GetValueOrDefault(),
            ChangeDateSpecified = value.ChangeDate.HasValue,
            ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
            CreateDate = value.CreateDate.GetValueOrDefault(),
            CreateDateSpecified = value.CreateDate.HasValue,
            CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
            CurrentUuid = value.CurrentUuid.ToString(),
            Demodulation = value.Demodulation.GetValueOrDefault(),
            DemodulationSpecified = value.Demodulation.HasValue,
            InputFilter = value.FilterConfigInputGuid.HasValue ? value.FilterConfigInputGuid.ToString() : null,
            JobConfig = value.JobConfigGuid.HasValue ? value.JobConfigGuid.ToString() : null,
            MeasurementConfigDetails = service.Translate<MeasurementConfigDetailsXmlType>(value.MeasurementConfigDetailsObject),
            MeasuringPoint = value.MeasuringPointGuid.HasValue ? value.MeasuringPointGuid.ToString() : null,
            Name = value.Name,
            OutputFilter = value.FilterConfigOutputGuid.HasValue ? value.FilterConfigOutputGuid.ToString() : null,
            LogicalInputChannel = value.LogicalInputChannelGuid.HasValue ? value.LogicalInputChannelGuid.ToString() : null,
            Unit = value.Unit.ToString()
          };

        return result;
      }
      catch (Exception ex)
      {
        // The message names the business type, which tells apart a failure in this direction from
        // one in ServiceToBusiness.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementConfig)), ex);
      }
    }

    /// <summary>
    /// Translate a service object into business
    /// </summary>
    /// <param name="value">The value</param>
    /// <returns>The business object</returns>
    protected override NhMeasurementConfig ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigType value)
    {
      try
      {
        // Only null text counts as a missing optional Guid; an empty or malformed string reaches
        // new Guid and throws. BaseUuid, CurrentUuid and Unit have no null check, so the service
        // object must carry valid Guid text for them. A date or Demodulation is kept only when its
        // Specified flag is set, whatever the value field holds. Unlike the outgoing direction,
        // Name is passed through OnTheFlyTranslator.CheckAndTranslate.
        var result = new NhMeasurementConfig()
          {
            Active = value.Active,
            BaseUuid = new Guid(value.BaseUuid),
            ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
            ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : new Guid?(),
            CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
            CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : new Guid?(),
            CurrentUuid = new Guid(value.CurrentUuid),
            Demodulation = value.DemodulationSpecified ? new bool?(value.Demodulation) : new bool?(),
            FilterConfigInputGuid = value.InputFilter != null ? new Guid(value.InputFilter) : new Guid?(),
            JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : new Guid?(),
            MeasurementConfigDetailsObject = service.Translate<NhMeasurementConfigDetails>(value.MeasurementConfigDetails),
            MeasuringPointGuid = value.MeasuringPoint != null ? new Guid(value.MeasuringPoint) : new Guid?(),
            Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
            FilterConfigOutputGuid = value.OutputFilter != null ? new Guid(value.OutputFilter) : new Guid?(),
            LogicalInputChannelGuid = value.LogicalInputChannel != null ? new Guid(value.LogicalInputChannel) : new Guid?(),
            Unit = new Guid(value.Unit)
          };

        return result;
      }
      catch (Exception ex)
      {
        // Wraps parse failures from the initializer, such as a FormatException from new Guid, and
        // names the service type.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementConfigType)), ex);
      }
    }
  }
}
