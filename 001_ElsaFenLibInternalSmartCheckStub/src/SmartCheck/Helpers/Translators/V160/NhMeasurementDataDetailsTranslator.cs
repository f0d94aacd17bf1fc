/*
 * Maps the top level of measurement data details between business and V160 service form.
 * FileVersionXml is copied as is. The Signal is passed to the translator service with a type pair
 * that matches the signal translator in this namespace, so one call here starts the whole nested
 * signal translation.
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
  public class NhMeasurementDataDetailsTranslator
    : EntityMapperTranslator<NhMeasurementDataDetails, MeasurementDataDetailsXmlType>
  {
    /// <summary>
    /// Translate a business object into Service
    /// </summary>
    /// <param name="value">The business object</param>
    /// <returns>The service object</returns>
    protected override MeasurementDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetails value)
    {
      try
      {
        // The signal is not null-checked here; a null signal is handed to the service as is.
        var result = new MeasurementDataDetailsXmlType()
          {
            FileVersionXml = value.FileVersionXml,
            Signal = service.Translate<MeasurementDataDetailsXmlTypeSignal>(value.Signal)
          };

        return result;
      }
      catch (Exception ex)
      {
        // A failure anywhere in the nested signal translation is wrapped once more here, naming
        // the details type.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetails)), ex);
      }
    }

    /// <summary>
    /// Translate a service object into business
    /// </summary>
    /// <param name="value">The value</param>
    /// <returns>The business object</returns>
    protected override NhMeasurementDataDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlType value)
    {
      try
      {
        // Mirrors BusinessToService, asking the service for the business signal type.
        var result = new NhMeasurementDataDetails()
          {
            FileVersionXml = value.FileVersionXml,
            Signal = service.Translate<NhMeasurementDataDetailsSignal>(value.Signal)
          };

        return result;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlType)), ex);
      }
    }
  }
}
