/*
 * Converts one characteristic value of a measurement signal between the business entity and the
 * V160 service type. Speed is a nullable double on the business side and a float plus
 * SpeedSpecified on the service side, so it narrows on the way out and widens on the way back.
 * Both Uuids travel as Guid text, and failures are wrapped in a CommunicationTranslatorException.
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
  public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator
    : EntityMapperTranslator<NhMeasurementDataDetailsSignalCharacteristicValue, MeasurementDataDetailsXmlTypeSignalCharacteristicValue>
  {
    /// <summary>
    /// Translate a business object into Service
    /// </summary>
    /// <param name="value">The business object</param>
    /// <returns>The service object</returns>
    protected override MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalCharacteristicValue value)
    {
      try
      {
        // Convert.ToSingle narrows the speed to float precision. A null speed is sent as 0 with
        // SpeedSpecified false, so the receiver must read the flag, not the number.
        var result = new MeasurementDataDetailsXmlTypeSignalCharacteristicValue()
          {
            CharacteristicValueUuid = value.CharacteristicValueUuid.ToString(),
            Speed = Convert.ToSingle(value.Speed.GetValueOrDefault()),
            SpeedSpecified = value.Speed.HasValue,
            Value = value.Value,
            UnitString = value.UnitString,
            UnitUuid = value.UnitUuid.ToString()
          };

        return result;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalCharacteristicValue)), ex);
      }
    }

    /// <summary>
    /// Translate a service object into business
    /// </summary>
    /// <param name="value">The value</param>
    /// <returns>The business object</returns>
    protected override NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalCharacteristicValue value)
    {
      try
      {
        // The Speed expression builds the same float? twice from SpeedSpecified and widens it to
        // double. With SpeedSpecified false the result is null even if Speed holds a number.
        // Widening exposes float rounding: a speed of 0.1 sent out comes back as about
        // 0.10000000149. Both Uuid fields must be valid Guid text or new Guid throws.
        var result = new NhMeasurementDataDetailsSignalCharacteristicValue()
          {
            CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
            Speed = (value.SpeedSpecified ? new float?(value.Speed) : new float?()).HasValue ? (double?)(value.SpeedSpecified ? new float?(value.Speed) : new float?()).GetValueOrDefault() : new double?(),
            Value = value.Value,
            UnitString = value.UnitString,
            UnitUuid = new Guid(value.UnitUuid)
          };

        return result;
      }
      catch (Exception ex)
      {
        // The parse exception is kept as inner exception, and the message names the service type.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalCharacteristicValue)), ex);
      }
    }
  }
}
