/*
 * Converts analog outputs between NhAnalogOutput and AnalogOutputType, where Item holds either a
 * current or a voltage output. Each direction tests the runtime type of Item and asks the
 * IEntityTranslatorService to translate it to the matching counterpart type. Offset and Scaling
 * are copied unchanged. An Item of any other type, including null, matches neither branch.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
  public class NhAnalogOutputTranslator : EntityMapperTranslator<NhAnalogOutput, AnalogOutputType>
  {
    protected override AnalogOutputType BusinessToService(IEntityTranslatorService service, NhAnalogOutput value)
    {
      try
      {
        if (value.Item is NhOutputCurrent)
          return new AnalogOutputType()
          {
            Item = service.Translate<OutputCurrentType>(value.Item),
            Offset = value.Offset,
            Scaling = value.Scaling
          };
        if (value.Item is NhOutputVoltage)
          return new AnalogOutputType()
          {
            Item = service.Translate<OutputVoltageType>(value.Item),
            Offset = value.Offset,
            Scaling = value.Scaling
          };
        // A null or unrecognized Item lands here. Because this throw sits inside the try, the
        // catch below wraps it again, so callers see "Cannot translate" with this "No choice"
        // exception as the inner exception.
        throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", (object) typeof (NhAnalogOutput)));
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhAnalogOutput)), ex);
      }
    }

    protected override NhAnalogOutput ServiceToBusiness(
      IEntityTranslatorService service,
      AnalogOutputType value)
    {
      try
      {
        // This mirrors BusinessToService: OutputCurrentType becomes NhOutputCurrent, and
        // OutputVoltageType becomes NhOutputVoltage.
        if (value.Item is OutputCurrentType)
          return new NhAnalogOutput()
          {
            Item = (object) service.Translate<NhOutputCurrent>(value.Item),
            Offset = value.Offset,
            Scaling = value.Scaling
          };
        if (value.Item is OutputVoltageType)
          return new NhAnalogOutput()
          {
            Item = (object) service.Translate<NhOutputVoltage>(value.Item),
            Offset = value.Offset,
            Scaling = value.Scaling
          };
        throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", (object) typeof (AnalogOutputType)));
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (AnalogOutputType)), ex);
      }
    }
  }
}
