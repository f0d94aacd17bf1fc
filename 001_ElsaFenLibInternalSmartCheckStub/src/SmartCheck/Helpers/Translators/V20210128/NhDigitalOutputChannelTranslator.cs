/*
 * Converts a digital output channel between NhDigitalOutputChannel and DigitalOutputChannelType.
 * Its only member, DefaultOutputConfig, is passed to the translator service, which converts it
 * between NhOutputConfigDetails and OutputConfigDetailsXmlType, with no null check before the
 * call. Any exception, including one thrown by the nested translation, is rethrown as
 * CommunicationTranslatorException naming the source type, with the original as the inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using EntityMapperTranslator = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutputChannel, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.DigitalOutputChannelType>;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  public class NhDigitalOutputChannelTranslator : EntityMapperTranslator
  {
    protected override DigitalOutputChannelType BusinessToService(
      IEntityTranslatorService service,
      NhDigitalOutputChannel value)
    {
      try
      {
        // A null value throws on reading DefaultOutputConfig, and that exception is wrapped by the
        // catch as well.
        return new DigitalOutputChannelType()
        {
          DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhDigitalOutputChannel)), ex);
      }
    }

    protected override NhDigitalOutputChannel ServiceToBusiness(
      IEntityTranslatorService service,
      DigitalOutputChannelType value)
    {
      try
      {
        return new NhDigitalOutputChannel()
        {
          DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (DigitalOutputChannelType)), ex);
      }
    }
  }
}
