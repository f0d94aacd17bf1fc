/*
 * Maps a signal trigger between business and V160 service form. The two Uuids go out as Guid text
 * and are parsed back, while TripValue and UnitString are copied unchanged. Errors in either
 * direction are rethrown as CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  using System;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

  /// <summary>
  /// Translator for smart check objects
  /// </summary>
  public class NhMeasurementDataDetailsSignalTriggerTranslator
    : EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger, MeasurementDataDetailsXmlTypeSignalTrigger>
  {
    /// <summary>
    /// Translate a business object into Service
    /// </summary>
    /// <param name="value">The business object</param>
    /// <returns>The service object</returns>
    protected override MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalTrigger value)
    {
      try
      {
        // TriggerUuid and UnitUuid are written with Guid.ToString, the text form that new Guid in
        // ServiceToBusiness reads back.
        var result = new MeasurementDataDetailsXmlTypeSignalTrigger()
          {
            TriggerUuid = value.TriggerUuid.ToString(),
            TripValue = value.TripValue,
            UnitString = value.UnitString,
            UnitUuid = value.UnitUuid.ToString()
          };

        return result;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalTrigger)), ex);
      }
    }

    /// <summary>
    /// Translate a service object into business
    /// </summary>
    /// <param name="value">The value</param>
    /// <returns>The business object</returns>
    protected override NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalTrigger value)
    {
      try
      {
        // Neither Uuid text is checked first; a null, empty or malformed value makes new Guid
        // throw, and the whole trigger fails to translate.
        var result = new NhMeasurementDataDetailsSignalTrigger()
          {
            TriggerUuid = new Guid(value.TriggerUuid),
            TripValue = value.TripValue,
            UnitString = value.UnitString,
            UnitUuid = new Guid(value.UnitUuid)
          };

        return result;
      }
      catch (Exception ex)
      {
        // The wrapper names the service type and keeps the parse exception as inner exception.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalTrigger)), ex);
      }
    }
  }
}
