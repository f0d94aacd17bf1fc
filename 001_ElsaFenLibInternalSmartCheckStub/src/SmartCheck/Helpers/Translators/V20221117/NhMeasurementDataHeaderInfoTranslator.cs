/*
 * Maps the header of a measured-data block between business and service forms. Counts, sizes,
 * version, timestamp and unit text are copied directly. The three enumerations (compression,
 * sample type and signal type) go through the service into the other side's enum type. The
 * measurement, measurement config and unit Guids become strings going out and are parsed coming
 * back.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<NhMeasurementDataHeaderInfo, MeasuredDataHeaderInfoType>
  {
    protected override MeasuredDataHeaderInfoType BusinessToService(
      IEntityTranslatorService service,
      NhMeasurementDataHeaderInfo value)
    {
      try
      {
        return new MeasuredDataHeaderInfoType()
        {
          BinaryHeaderVersion = value.BinaryHeaderVersion,
          Compression = service.Translate<CompressionType>(value.Compression),
          DataArrayByteCount = value.DataArrayByteCount,
          HeaderSize = value.HeaderSize,
          MeasurementConfigUuid = value.MeasurementConfigUuid.ToString(),
          MeasurementUuid = value.MeasurementUuid.ToString(),
          SampleCount = value.SampleCount,
          SampleType = service.Translate<SampleType>(value.SampleType),
          SignalType = service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.SignalType>(value.SignalType),
          TimeStamp = value.TimeStamp,
          UnitString = value.UnitString,
          UnitUuid = value.UnitUuid.ToString()
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMeasurementDataHeaderInfo)), ex);
      }
    }

    protected override NhMeasurementDataHeaderInfo ServiceToBusiness(
      IEntityTranslatorService service,
      MeasuredDataHeaderInfoType value)
    {
      try
      {
        return new NhMeasurementDataHeaderInfo()
        {
          BinaryHeaderVersion = value.BinaryHeaderVersion,
          Compression = service.Translate<Compression>(value.Compression),
          DataArrayByteCount = value.DataArrayByteCount,
          HeaderSize = value.HeaderSize,
          MeasurementConfigUuid = new Guid(value.MeasurementConfigUuid),
          MeasurementUuid = new Guid(value.MeasurementUuid),
          SampleCount = value.SampleCount,
          SampleType = service.Translate<Sample>(value.SampleType),
          SignalType = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.SignalType>(value.SignalType),
          TimeStamp = value.TimeStamp,
          UnitString = value.UnitString,
          UnitUuid = new Guid(value.UnitUuid)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MeasuredDataHeaderInfoType)), ex);
      }
    }
  }
}
