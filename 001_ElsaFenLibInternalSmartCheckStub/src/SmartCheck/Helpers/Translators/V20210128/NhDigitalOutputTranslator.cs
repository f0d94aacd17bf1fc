/*
 * Converts a digital output setting between NhDigitalOutput and DigitalOutputType. Logic is copied
 * directly, while OutputType uses a different enum type on each side: the service maps
 * DigitalOutput to DigitalOutputTypeType outbound and back again inbound. Any exception is
 * rethrown as CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using EntityMapperTranslator = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutput, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.DigitalOutputType>;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  public class NhDigitalOutputTranslator : EntityMapperTranslator
  {
    protected override DigitalOutputType BusinessToService(
      IEntityTranslatorService service,
      NhDigitalOutput value)
    {
      try
      {
        return new DigitalOutputType()
        {
          Logic = value.Logic,
          OutputType = service.Translate<DigitalOutputTypeType>(value.OutputType)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhDigitalOutput)), ex);
      }
    }

    protected override NhDigitalOutput ServiceToBusiness(
      IEntityTranslatorService service,
      DigitalOutputType value)
    {
      try
      {
        return new NhDigitalOutput()
        {
          Logic = value.Logic,
          OutputType = service.Translate<DigitalOutput>(value.OutputType)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (DigitalOutputType)), ex);
      }
    }
  }
}
