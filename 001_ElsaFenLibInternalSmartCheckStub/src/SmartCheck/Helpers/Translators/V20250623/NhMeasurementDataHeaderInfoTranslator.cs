/*
 * Maps the header info of measured data between the business entity and the service type, in both
 * directions. Counts, sizes, version, timestamp and unit text are copied directly. The three
 * enumerations, Compression, SampleType and SignalType, are translated by the translator service
 * between the service enums and the Basics.Enumerations types. The three UUIDs are converted
 * between Guid and string. Any exception is rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<NhMeasurementDataHeaderInfo, SmartCheckV20250623.MeasuredDataHeaderInfoType>
{
    protected override SmartCheckV20250623.MeasuredDataHeaderInfoType BusinessToService(
        IEntityTranslatorService service,
        NhMeasurementDataHeaderInfo value
    )
    {
        try
        {
            return new SmartCheckV20250623.MeasuredDataHeaderInfoType
            {
                BinaryHeaderVersion = value.BinaryHeaderVersion,
                Compression = service.Translate<SmartCheckV20250623.CompressionType>(value.Compression),
                DataArrayByteCount = value.DataArrayByteCount,
                HeaderSize = value.HeaderSize,
                MeasurementConfigUuid = value.MeasurementConfigUuid.ToString(),
                MeasurementUuid = value.MeasurementUuid.ToString(),
                SampleCount = value.SampleCount,
                SampleType = service.Translate<SmartCheckV20250623.SampleType>(value.SampleType),
                SignalType = service.Translate<SmartCheckV20250623.SignalType>(value.SignalType),
                TimeStamp = value.TimeStamp,
                UnitString = value.UnitString,
                UnitUuid = value.UnitUuid.ToString(),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataHeaderInfo)}", e);
        }
    }

    protected override NhMeasurementDataHeaderInfo ServiceToBusiness(
        IEntityTranslatorService service,
        SmartCheckV20250623.MeasuredDataHeaderInfoType value
    )
    {
        try
        {
            return new NhMeasurementDataHeaderInfo
            {
                BinaryHeaderVersion = value.BinaryHeaderVersion,
                Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                DataArrayByteCount = value.DataArrayByteCount,
                HeaderSize = value.HeaderSize,
                MeasurementConfigUuid = new Guid(value.MeasurementConfigUuid),
                MeasurementUuid = new Guid(value.MeasurementUuid),
                SampleCount = value.SampleCount,
                SampleType = service.Translate<Basics.Enumerations.Sample>(value.SampleType),
                SignalType = service.Translate<Basics.Enumerations.SignalType>(value.SignalType),
                TimeStamp = value.TimeStamp,
                UnitString = value.UnitString,
                UnitUuid = new Guid(value.UnitUuid),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.MeasuredDataHeaderInfoType)}", e);
        }
    }
}
