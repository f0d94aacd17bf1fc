namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  using System;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

  /// <summary>
  /// Translator for smart check objects
  /// </summary>
  public class NhMeasurementDataTranslator
    : EntityMapperTranslator<NhMeasurementData, MeasurementDataType>
  {
    /// <summary>
    /// Translate a business object into Service
    /// </summary>
    /// <param name="value">The business object</param>
    /// <returns>The service object</returns>
    protected override MeasurementDataType BusinessToService(IEntityTranslatorService service, NhMeasurementData value)
    {
      try
      {
        // BinaryData is read through the business record's binary-data holder, so a null holder
        // throws, and that is reported as a translation error. Job and config identifiers are
        // sent as text, a missing one as an empty string.
        var result = new MeasurementDataType()
          {
            BinaryData = value.BinaryData.BinaryData,
            CurrentUuid = value.CurrentUuid.ToString(),
            JobData = value.JobDataGuid.ToString(),
            MeasurementConfig = value.MeasurementConfigGuid.ToString(),
            MeasurementDataDetails = service.Translate<MeasurementDataDetailsXmlType>(value.MeasurementDataDetailsObject),
            MeasurementTimeStamp = value.TimeStamp,
            SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
          };

        return result;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementData)), ex);
      }
    }

    /// <summary>
    /// Translate a service object into business
    /// </summary>
    /// <param name="value">The value</param>
    /// <returns>The business object</returns>
    protected override NhMeasurementData ServiceToBusiness(IEntityTranslatorService service, MeasurementDataType value)
    {
      try
      {
        // Each incoming record gets a new binary-data holder with a freshly generated identifier.
        // Translating the same service object twice therefore yields two holders with different
        // identifiers.
        var result = new NhMeasurementData()
          {
            BinaryData = new NhBinaryData()
              {
                CurrentUuid = Guid.NewGuid(),
                BinaryData = value.BinaryData
              },
            CurrentUuid = new Guid(value.CurrentUuid),
            JobDataGuid = string.IsNullOrEmpty(value.JobData) ? (Guid?)null : new Guid(value.JobData),
            MeasurementConfigGuid = string.IsNullOrEmpty(value.MeasurementConfig) ? (Guid?)null : new Guid(value.MeasurementConfig),
            MeasurementDataDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetails>(value.MeasurementDataDetails),
            TimeStamp = value.MeasurementTimeStamp,
            SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
          };

        return result;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataType)), ex);
      }
    }
  }
}
