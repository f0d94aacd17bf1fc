/*
 * Maps a signal trigger between business and service shapes. Its two Guid identifiers become text
 * for the service type and are parsed back on return. The trip value and unit text are copied
 * unchanged, and no nested translation is needed.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  public class NhMeasurementDataDetailsSignalTriggerTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger, MeasurementDataDetailsXmlTypeSignalTrigger>
  {
    protected override MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(
      IEntityTranslatorService service,
      NhMeasurementDataDetailsSignalTrigger value)
    {
      try
      {
        return new MeasurementDataDetailsXmlTypeSignalTrigger()
        {
          TriggerUuid = value.TriggerUuid.ToString(),
          TripValue = value.TripValue,
          UnitString = value.UnitString,
          UnitUuid = value.UnitUuid.ToString()
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMeasurementDataDetailsSignalTrigger)), ex);
      }
    }

    protected override NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(
      IEntityTranslatorService service,
      MeasurementDataDetailsXmlTypeSignalTrigger value)
    {
      try
      {
        return new NhMeasurementDataDetailsSignalTrigger()
        {
          TriggerUuid = new Guid(value.TriggerUuid),
          TripValue = value.TripValue,
          UnitString = value.UnitString,
          UnitUuid = new Guid(value.UnitUuid)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MeasurementDataDetailsXmlTypeSignalTrigger)), ex);
      }
    }
  }
}
