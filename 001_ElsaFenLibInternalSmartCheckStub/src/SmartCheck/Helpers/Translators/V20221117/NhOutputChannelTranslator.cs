/*
 * Translates an output channel between the business entity and the service contract type.
 * MaxSampleRate, MinSampleRate and PhysicalResolution are copied directly. The Item member holds
 * either an analog or a digital channel; it is checked by runtime type and sent to
 * service.Translate with the matching target type. Any other Item, null included, is rejected, and
 * that rejection, like every failure inside, is wrapped as a CommunicationTranslatorException that
 * names the source type.
 */
#region Usings

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  #region NhOutputChannelTranslator
  public class NhOutputChannelTranslator :
      EntityMapperTranslator<NhOutputChannel, OutputChannelType>
  {
    #region EntityMapperTranslator
    protected override OutputChannelType BusinessToService(IEntityTranslatorService service, NhOutputChannel value)
    {
      try
      {
        OutputChannelType ret = new OutputChannelType
        {
          MaxSampleRate = value.MaxSampleRate,
          MinSampleRate = value.MinSampleRate,
          PhysicalResolution = value.PhysicalResolution
        };

        // The type tests choose the target: NhAnalogOutputChannel becomes AnalogOutputChannelType,
        // and NhDigitalOutputChannel becomes DigitalOutputChannelType. A null Item fails both
        // tests and reaches the else branch.
        if (value.Item is NhAnalogOutputChannel)
        {
          ret.Item = service.Translate<AnalogOutputChannelType>(value.Item);
        }
        else if (value.Item is NhDigitalOutputChannel)
        {
          ret.Item = service.Translate<DigitalOutputChannelType>(value.Item);
        }
        else
        {
          // This is thrown inside the try, so the catch below wraps it again. Callers see "Cannot
          // translate" with this "No choice" exception as the inner exception.
          throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhOutputChannel)));
        }

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(NhOutputChannel)), ex);
      }
    }

    protected override NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, OutputChannelType value)
    {
      try
      {
        NhOutputChannel ret = new NhOutputChannel
        {
          MaxSampleRate = value.MaxSampleRate,
          MinSampleRate = value.MinSampleRate,
          PhysicalResolution = value.PhysicalResolution
        };

        // This is the same dispatch in reverse, keyed on the contract object's runtime type. A new
        // channel kind needs a branch here and in BusinessToService, or it is rejected.
        if (value.Item is AnalogOutputChannelType)
        {
          ret.Item = service.Translate<NhAnalogOutputChannel>(value.Item);
        }
        else if (value.Item is DigitalOutputChannelType)
        {
          ret.Item = service.Translate<NhDigitalOutputChannel>(value.Item);
        }
        else
        {
          throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(OutputChannelType)));
        }

        return ret;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(OutputChannelType)), ex);
      }
    }
    #endregion
  }
  #endregion
}
