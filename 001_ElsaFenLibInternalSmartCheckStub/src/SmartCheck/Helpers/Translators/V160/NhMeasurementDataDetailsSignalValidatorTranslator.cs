/*
 * Maps a signal validator between business and V160 service form. AverageValue and UnitString are
 * copied unchanged, and the unit and validator Uuids travel as Guid text. Any error is rethrown as
 * CommunicationTranslatorException.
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
  public class NhMeasurementDataDetailsSignalValidatorTranslator
    : EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator, MeasurementDataDetailsXmlTypeSignalValidator>
  {
    /// <summary>
    /// Translate a business object into Service
    /// </summary>
    /// <param name="value">The business object</param>
    /// <returns>The service object</returns>
    protected override MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalValidator value)
    {
      try
      {
        // Both Uuids are written with Guid.ToString so that ServiceToBusiness can parse them back
        // with new Guid.
        var result = new MeasurementDataDetailsXmlTypeSignalValidator()
          {
            AverageValue = value.AverageValue,
            UnitString = value.UnitString,
            UnitUuid = value.UnitUuid.ToString(),
            ValidatorUuid = value.ValidatorUuid.ToString()
          };

        return result;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalValidator)), ex);
      }
    }

    /// <summary>
    /// Translate a service object into business
    /// </summary>
    /// <param name="value">The value</param>
    /// <returns>The business object</returns>
    protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalValidator value)
    {
      try
      {
        // UnitUuid and ValidatorUuid must both hold valid Guid text; null, empty or malformed text
        // makes new Guid throw, and no partial validator is returned.
        var result = new NhMeasurementDataDetailsSignalValidator()
          {
            AverageValue = value.AverageValue,
            UnitString = value.UnitString,
            UnitUuid = new Guid(value.UnitUuid),
            ValidatorUuid = new Guid(value.ValidatorUuid)
          };

        return result;
      }
      catch (Exception ex)
      {
        // The message names the service type, and the parse exception stays available as inner
        // exception.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalValidator)), ex);
      }
    }
  }
}
