/*
 * Maps a signal validator between business and service shapes in both directions. The average
 * value and unit text are copied, and the unit and validator Guids are turned into strings and
 * back. It follows the trigger translator's pattern, uses no nested translation, and wraps any
 * error in a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  public class NhMeasurementDataDetailsSignalValidatorTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator, MeasurementDataDetailsXmlTypeSignalValidator>
  {
    protected override MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(
      IEntityTranslatorService service,
      NhMeasurementDataDetailsSignalValidator value)
    {
      try
      {
        return new MeasurementDataDetailsXmlTypeSignalValidator()
        {
          AverageValue = value.AverageValue,
          UnitString = value.UnitString,
          UnitUuid = value.UnitUuid.ToString(),
          ValidatorUuid = value.ValidatorUuid.ToString()
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMeasurementDataDetailsSignalValidator)), ex);
      }
    }

    protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(
      IEntityTranslatorService service,
      MeasurementDataDetailsXmlTypeSignalValidator value)
    {
      try
      {
        return new NhMeasurementDataDetailsSignalValidator()
        {
          AverageValue = value.AverageValue,
          UnitString = value.UnitString,
          UnitUuid = new Guid(value.UnitUuid),
          ValidatorUuid = new Guid(value.ValidatorUuid)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MeasurementDataDetailsXmlTypeSignalValidator)), ex);
      }
    }
  }
}
