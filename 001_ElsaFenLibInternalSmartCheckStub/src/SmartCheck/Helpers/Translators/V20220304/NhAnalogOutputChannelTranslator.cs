/*
 * Converts analog output channels between the business entity NhAnalogOutputChannel and the
 * service type AnalogOutputChannelType, in both directions. Only DefaultOutputConfig is carried,
 * and its conversion is handed to the IEntityTranslatorService passed in, so a translator for the
 * output config types must be reachable through that service. Any failure is rethrown as
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
  public class NhAnalogOutputChannelTranslator : EntityMapperTranslator<NhAnalogOutputChannel, AnalogOutputChannelType>
  {
    protected override AnalogOutputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogOutputChannel value)
    {
      try
      {
        return new AnalogOutputChannelType()
        {
          DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
        };
      }
      catch (Exception ex)
      {
        // The original exception is kept as the inner exception. A null value also ends up here,
        // wrapped as a NullReferenceException.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhAnalogOutputChannel)), ex);
      }
    }

    protected override NhAnalogOutputChannel ServiceToBusiness(
      IEntityTranslatorService service,
      AnalogOutputChannelType value)
    {
      try
      {
        return new NhAnalogOutputChannel()
        {
          DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (AnalogOutputChannelType)), ex);
      }
    }
  }
}
