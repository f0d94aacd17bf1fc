/*
 * Maps the output of a measurement job between business and service types. Job config, time
 * signals, characteristic values and classification are passed through as they are, with
 * classification named ClassificationData on the service side. Only the base Guid changes form.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  public class NhMeasurementJobOutputTranslator : EntityMapperTranslator<NhMeasurementJobOutput, MeasurementJobOutputType>
  {
    protected override MeasurementJobOutputType BusinessToService(
      IEntityTranslatorService service,
      NhMeasurementJobOutput value)
    {
      try
      {
        return new MeasurementJobOutputType()
        {
          BaseUuid = value.BaseUuid.ToString().ToUpper(),
          JobConfig = value.JobConfig,
          TimeSignals = value.TimeSignals,
          CharacteristicValues = value.CharacteristicValues,
          ClassificationData = value.Classification
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMeasurementJobOutput)), ex);
      }
    }

    protected override NhMeasurementJobOutput ServiceToBusiness(
      IEntityTranslatorService service,
      MeasurementJobOutputType value)
    {
      try
      {
        return new NhMeasurementJobOutput()
        {
          BaseUuid = new Guid(value.BaseUuid.ToUpper()),
          JobConfig = value.JobConfig,
          TimeSignals = value.TimeSignals,
          CharacteristicValues = value.CharacteristicValues,
          Classification = value.ClassificationData
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMeasurementJobOutput)), ex);
      }
    }
  }
}
