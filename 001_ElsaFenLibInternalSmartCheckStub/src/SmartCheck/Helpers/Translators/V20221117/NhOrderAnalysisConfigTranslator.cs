/*
 * Maps order analysis settings between the business entity and the service contract type. The
 * speed limits, PulsesPerRevolution and MaximumOrders are copied directly. The only conversion is
 * DigitalPulseChannel, which is a Guid in the business entity and a string in the contract.
 * Failures are wrapped in a CommunicationTranslatorException that names the source type.
 */
#region Usings

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  #region NhOrderAnalysisConfigTranslator
  public class NhOrderAnalysisConfigTranslator :
      EntityMapperTranslator<NhOrderAnalysisConfig, OrderAnalysisConfigType>
  {
    #region EntityMapperTranslator
    protected override OrderAnalysisConfigType BusinessToService(IEntityTranslatorService service, NhOrderAnalysisConfig value)
    {
      try
      {
        // Guid.ToString() gives 32 hex digits grouped 8-4-4-4-12 with hyphens. The Guid
        // constructor in ServiceToBusiness parses that form back to the same value, so the channel
        // id survives a round trip.
        OrderAnalysisConfigType ret = new OrderAnalysisConfigType
        {
          MinimumRotationalSpeed = value.MinimumRotationalSpeed,
          PulsesPerRevolution = value.PulsesPerRevolution,
          MaximumOrders = value.MaximumOrders,
          MaximumRotationalSpeed = value.MaximumRotationalSpeed,
          DigitalPulseChannel = value.DigitalPulseChannel.ToString()
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOrderAnalysisConfig)), ex);
      }
    }

    protected override NhOrderAnalysisConfig ServiceToBusiness(IEntityTranslatorService service, OrderAnalysisConfigType value)
    {
      try
      {
        // new Guid(string) throws on a null or malformed DigitalPulseChannel. The catch turns that
        // into a CommunicationTranslatorException, so a bad channel id fails the whole translation
        // instead of giving an empty Guid.
        NhOrderAnalysisConfig ret = new NhOrderAnalysisConfig
        {
          MinimumRotationalSpeed = value.MinimumRotationalSpeed,
          PulsesPerRevolution = value.PulsesPerRevolution,
          MaximumOrders = value.MaximumOrders,
          MaximumRotationalSpeed = value.MaximumRotationalSpeed,
          DigitalPulseChannel = new Guid(value.DigitalPulseChannel)
        };

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OrderAnalysisConfigType)), ex);
      }
    }
    #endregion
  }
  #endregion
}
