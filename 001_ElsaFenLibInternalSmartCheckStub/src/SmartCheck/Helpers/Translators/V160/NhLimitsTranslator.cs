/*
 * Converts a device's digital-input limits between the Nh entity and the V160 service type. The
 * limits are the minimum and maximum frequency and voltage and the maximum speed. Only the numeric
 * handling changes between directions, because outgoing values pass through Convert.ToSingle.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhLimitsTranslator : EntityMapperTranslator<NhLimits, LimitsType>
  {
    protected override LimitsType BusinessToService(IEntityTranslatorService service, NhLimits value)
    {
      try
      {
        // Convert.ToSingle narrows each limit to single precision. A value with more significant
        // digits than a float can hold is rounded before it reaches the service type.
        return new LimitsType
        {
          MaximalDigitalInputFrequency = Convert.ToSingle(value.MaximalDigitalInputFrequency),
          MaximalDigitalInputSpeed = Convert.ToSingle(value.MaximalDigitalInputSpeed),
          MaximalDigitalInputVoltage = Convert.ToSingle(value.MaximalDigitalInputVoltage),
          MinimalDigitalInputFrequency = Convert.ToSingle(value.MinimalDigitalInputFrequency),
          MinimalDigitalInputVoltage = Convert.ToSingle(value.MinimalDigitalInputVoltage)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLimits)), ex);
      }
    }

    protected override NhLimits ServiceToBusiness(IEntityTranslatorService service, LimitsType value)
    {
      try
      {
        // No conversion call is used here. Each service value is assigned straight to the entity
        // property, which relies on an implicit conversion from the service's numeric type.
        return new NhLimits
        {
          MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
          MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
          MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
          MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
          MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LimitsType)), ex);
      }
    }
  }
}
