/*
 * Maps a measurement signal between the business entity and the service type, and does so mostly
 * by delegation. It copies the binary file name and hash, then hands the characteristic values,
 * header info, trigger and validators to the translator service, which picks the translator for
 * each target type. Both directions use the same structure and wrap any failure in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using SignalCharacteristicValueType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalCharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignal, SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignal>
{
    protected override SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignal BusinessToService(
        IEntityTranslatorService service,
        NhMeasurementDataDetailsSignal value
    )
    {
        try
        {
            return new SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignal
            {
                BinaryFileHash = value.BinaryFileHash,
                BinaryFileName = value.BinaryFileName,
                CharacteristicValueGroup = service.Translate<SignalCharacteristicValueType[]>(value.CharacteristicValueGroup),
                HeaderInfo = service.Translate<SmartCheckV20250623.MeasuredDataHeaderInfoType>(value.HeaderInfo),
                Trigger = value.Trigger == null
                    ? null
                    : service.Translate<SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalTrigger>(value.Trigger),
                ValidatorGroup = service.Translate<SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalValidator[]>(value.ValidatorGroup),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignal)}", e);
        }
    }

    protected override NhMeasurementDataDetailsSignal ServiceToBusiness(
        IEntityTranslatorService service,
        SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignal value
    )
    {
        try
        {
            return new NhMeasurementDataDetailsSignal
            {
                BinaryFileHash = value.BinaryFileHash,
                BinaryFileName = value.BinaryFileName,
                CharacteristicValueGroup = service.Translate<NhMeasurementDataDetailsSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                HeaderInfo = service.Translate<NhMeasurementDataHeaderInfo>(value.HeaderInfo),
                Trigger = value.Trigger == null
                    ? null
                    : service.Translate<NhMeasurementDataDetailsSignalTrigger>(value.Trigger),
                ValidatorGroup = service.Translate<NhMeasurementDataDetailsSignalValidator[]>(value.ValidatorGroup),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignal)}", e);
        }
    }
}
