/*
 * Maps a measurement signal between business and V160 service form. The signal holds a file
 * reference, header info, a trigger, characteristic values and validators. Only the file hash and
 * name are copied directly; every nested member is handed back to the translator service with its
 * target type. Those type pairs match the characteristic value, trigger and validator translators
 * in this namespace, and the two directions mirror each other member for member.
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
  public class NhMeasurementDataDetailsSignalTranslator
    : EntityMapperTranslator<NhMeasurementDataDetailsSignal, MeasurementDataDetailsXmlTypeSignal>
  {
    /// <summary>
    /// Translate a business object into Service
    /// </summary>
    /// <param name="value">The business object</param>
    /// <returns>The service object</returns>
    protected override MeasurementDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignal value)
    {
      try
      {
        // Trigger is the one member checked for null before translating, so a signal without a
        // trigger keeps a null trigger. The two arrays and the header info are passed to the
        // service as they are, and their null handling is left to it.
        var result = new MeasurementDataDetailsXmlTypeSignal()
          {
            BinaryFileHash = value.BinaryFileHash,
            BinaryFileName = value.BinaryFileName,
            CharacteristicValueGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
            HeaderInfo = service.Translate<MeasuredDataHeaderInfoType>(value.HeaderInfo),
            Trigger = value.Trigger == null ? null : service.Translate<MeasurementDataDetailsXmlTypeSignalTrigger>(value.Trigger),
            ValidatorGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalValidator[]>(value.ValidatorGroup)
          };

        return result;
      }
      catch (Exception ex)
      {
        // A nested translation that throws becomes the inner exception here, so one bad
        // characteristic value shows up as a failure of the whole signal.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignal)), ex);
      }
    }

    /// <summary>
    /// Translate a service object into business
    /// </summary>
    /// <param name="value">The value</param>
    /// <returns>The business object</returns>
    protected override NhMeasurementDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignal value)
    {
      try
      {
        // Mirrors BusinessToService with the business types as targets; Trigger again stays null
        // when the service object has none.
        var result = new NhMeasurementDataDetailsSignal()
          {
            BinaryFileHash = value.BinaryFileHash,
            BinaryFileName = value.BinaryFileName,
            CharacteristicValueGroup = service.Translate<NhMeasurementDataDetailsSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
            HeaderInfo = service.Translate<NhMeasurementDataHeaderInfo>(value.HeaderInfo),
            Trigger = value.Trigger == null ? null : service.Translate<NhMeasurementDataDetailsSignalTrigger>(value.Trigger),
            ValidatorGroup = service.Translate<NhMeasurementDataDetailsSignalValidator[]>(value.ValidatorGroup)
          };

        return result;

      }
      catch (Exception ex)
      {
        // The message names the service type, while the inner exception points to the nested
        // member that failed.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignal)), ex);
      }
    }
  }
}
