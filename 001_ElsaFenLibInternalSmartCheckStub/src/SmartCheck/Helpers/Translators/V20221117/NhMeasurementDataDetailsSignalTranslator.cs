/*
 * Converts a measurement signal between the business entity NhMeasurementDataDetailsSignal and the
 * SmartCheck V20221117 service type, in both directions. The binary file name and hash strings are
 * copied as they are. The header, trigger, characteristic value array and validator array are
 * handed to the shared IEntityTranslatorService, which is asked for the target type each time. Any
 * failure, including one thrown by a nested translation, is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignal, MeasurementDataDetailsXmlTypeSignal>
  {
    protected override MeasurementDataDetailsXmlTypeSignal BusinessToService(
      IEntityTranslatorService service,
      NhMeasurementDataDetailsSignal value)
    {
      try
      {
        return new MeasurementDataDetailsXmlTypeSignal()
        {
          BinaryFileHash = value.BinaryFileHash,
          BinaryFileName = value.BinaryFileName,
          CharacteristicValueGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
          HeaderInfo = service.Translate<MeasuredDataHeaderInfoType>(value.HeaderInfo),
          Trigger = value.Trigger == null ? (MeasurementDataDetailsXmlTypeSignalTrigger) null : service.Translate<MeasurementDataDetailsXmlTypeSignalTrigger>(value.Trigger),
          ValidatorGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalValidator[]>(value.ValidatorGroup)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMeasurementDataDetailsSignal)), ex);
      }
    }

    protected override NhMeasurementDataDetailsSignal ServiceToBusiness(
      IEntityTranslatorService service,
      MeasurementDataDetailsXmlTypeSignal value)
    {
      try
      {
        return new NhMeasurementDataDetailsSignal()
        {
          BinaryFileHash = value.BinaryFileHash,
          BinaryFileName = value.BinaryFileName,
          CharacteristicValueGroup = service.Translate<NhMeasurementDataDetailsSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
          HeaderInfo = service.Translate<NhMeasurementDataHeaderInfo>(value.HeaderInfo),
          Trigger = value.Trigger == null ? (NhMeasurementDataDetailsSignalTrigger) null : service.Translate<NhMeasurementDataDetailsSignalTrigger>(value.Trigger),
          ValidatorGroup = service.Translate<NhMeasurementDataDetailsSignalValidator[]>(value.ValidatorGroup)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MeasurementDataDetailsXmlTypeSignal)), ex);
      }
    }
  }
}
