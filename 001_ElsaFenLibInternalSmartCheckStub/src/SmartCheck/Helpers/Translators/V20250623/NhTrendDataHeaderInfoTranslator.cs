/*
 * Converts trend data header info between NhTrendDataHeaderInfo and TrendDataHeaderInfoType.
 * Sizes, counts, BinaryHeaderVersion and UnitString are copied directly, and Compression goes
 * through the service. The three identifier fields are turned into text on the way out and parsed
 * back from text on the way in.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, TrendDataHeaderInfoType>
{
    protected override TrendDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhTrendDataHeaderInfo value)
    {
        try
        {
            // CharacteristicValueConfigUuid, TrendUuid and UnitUuid are written with ToString. The
            // reverse method rebuilds them from that text, so the format must be one its
            // constructor accepts for a round trip to work.
            return new()
            {
                BinaryHeaderVersion = value.BinaryHeaderVersion,
                CharacteristicValueConfigUuid = value.CharacteristicValueConfigUuid.ToString(),
                Compression = service.Translate<CompressionType>(value.Compression),
                DataArrayByteCount = value.DataArrayByteCount,
                HeaderSize = value.HeaderSize,
                SampleCount = value.SampleCount,
                TrendUuid = value.TrendUuid.ToString(),
                UnitString = value.UnitString,
                UnitUuid = value.UnitUuid.ToString(),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataHeaderInfoType)}", ex);
        }
    }

    protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, TrendDataHeaderInfoType value)
    {
        try
        {
            // Each identifier is rebuilt by passing the service string to the target type's
            // constructor. A string that constructor rejects makes it throw, which surfaces as
            // CommunicationTranslatorException naming NhTrendDataHeaderInfo.
            return new()
            {
                BinaryHeaderVersion = value.BinaryHeaderVersion,
                CharacteristicValueConfigUuid = new(value.CharacteristicValueConfigUuid),
                Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                DataArrayByteCount = value.DataArrayByteCount,
                HeaderSize = value.HeaderSize,
                SampleCount = value.SampleCount,
                TrendUuid = new(value.TrendUuid),
                UnitString = value.UnitString,
                UnitUuid = new(value.UnitUuid),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataHeaderInfo)}", ex);
        }
    }
}
