/*
 * Converts a stored measurement record to the service type and back. Going out, the payload bytes
 * are taken from the nested NhBinaryData, the record and reference ids become Guid strings, and
 * the detail object goes through the service. Coming in, a fresh binary wrapper is built around
 * the bytes and the ids are parsed, with empty reference ids mapped to null.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  public class NhMeasurementDataTranslator : EntityMapperTranslator<NhMeasurementData, MeasurementDataType>
  {
    protected override MeasurementDataType BusinessToService(
      IEntityTranslatorService service,
      NhMeasurementData value)
    {
      try
      {
        return new MeasurementDataType()
        {
          BinaryData = value.BinaryData.BinaryData,
          CurrentUuid = ((NhCurrentUuidEntity) value).CurrentUuid.ToString(),
          JobData = value.JobDataGuid.ToString(),
          MeasurementConfig = value.MeasurementConfigGuid.ToString(),
          MeasurementDataDetails = service.Translate<MeasurementDataDetailsXmlType>(value.MeasurementDataDetailsObject),
          MeasurementTimeStamp = value.TimeStamp,
          SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMeasurementData)), ex);
      }
    }

    protected override NhMeasurementData ServiceToBusiness(
      IEntityTranslatorService service,
      MeasurementDataType value)
    {
      try
      {
        NhMeasurementData measurementData = new NhMeasurementData();
        // The service type carries no id for the binary data, so the wrapper gets a new random
        // CurrentUuid on every translation. Translating the same message twice yields two
        // different binary ids.
        NhBinaryData binaryData = new NhBinaryData();
        ((NhCurrentUuidEntity) binaryData).CurrentUuid = Guid.NewGuid();
        binaryData.BinaryData = value.BinaryData;
        measurementData.BinaryData = binaryData;
        ((NhCurrentUuidEntity) measurementData).CurrentUuid = new Guid(value.CurrentUuid);
        // JobData and MeasurementConfig must hold valid Guid text or be empty. An empty string, as produced by
        // the opposite direction for a null id, maps back to null.
        measurementData.JobDataGuid = string.IsNullOrEmpty(value.JobData) ? (Guid?) null : new Guid?(new Guid(value.JobData));
        measurementData.MeasurementConfigGuid = string.IsNullOrEmpty(value.MeasurementConfig) ? (Guid?) null : new Guid?(new Guid(value.MeasurementConfig));
        // MeasurementDataDetails is passed to the service without a null check, and whatever the
        // service throws is wrapped by the catch below.
        measurementData.MeasurementDataDetailsObject = service.Translate<NhMeasurementDataDetails>(value.MeasurementDataDetails);
        measurementData.TimeStamp = value.MeasurementTimeStamp;
        measurementData.SavedByAlarmStatusChange = value.SavedByAlarmStatusChange;
        return measurementData;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MeasurementDataType)), ex);
      }
    }
  }
}
