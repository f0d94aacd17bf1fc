/*
 * Converts a digital input configuration between NhDigitalInputConfig and DigitalInputConfigType.
 * Hysteresis, Logic and SignalThreshold are copied unchanged, while the two optional members use
 * the wire type's value-plus-Specified pattern. A null PulsesPerRevolution and
 * SpeedTypeEnum.Disabled both mean absent, and each direction maps absent to absent, so both
 * survive a round trip. Exceptions are rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using EntityMapperTranslator = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputConfig, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.DigitalInputConfigType>;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  public class NhDigitalInputConfigTranslator : EntityMapperTranslator
  {
    protected override DigitalInputConfigType BusinessToService(
      IEntityTranslatorService service,
      NhDigitalInputConfig value)
    {
      try
      {
        return new DigitalInputConfigType()
        {
          Hysteresis = value.Hysteresis,
          Logic = value.Logic,
          PulsesPerRevolution = value.PulsesPerRevolution ?? 0,
          PulsesPerRevolutionSpecified = value.PulsesPerRevolution.HasValue,
          SignalThreshold = value.SignalThreshold,
          SpeedType = value.SpeedType == SpeedTypeEnum.Disabled ? SpeedTypeType.DISABLED : service.Translate<SpeedTypeType>(value.SpeedType),
          SpeedTypeSpecified = value.SpeedType != SpeedTypeEnum.Disabled
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhDigitalInputConfig)), ex);
      }
    }

    protected override NhDigitalInputConfig ServiceToBusiness(
      IEntityTranslatorService service,
      DigitalInputConfigType value)
    {
      try
      {
        return new NhDigitalInputConfig()
        {
          Hysteresis = value.Hysteresis,
          Logic = value.Logic,
          PulsesPerRevolution = value.PulsesPerRevolutionSpecified ? new int?(value.PulsesPerRevolution) : new int?(),
          SignalThreshold = value.SignalThreshold,
          SpeedType = value.SpeedTypeSpecified ? service.Translate<SpeedTypeEnum>(value.SpeedType) : SpeedTypeEnum.Disabled
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (DigitalInputConfigType)), ex);
      }
    }
  }
}
