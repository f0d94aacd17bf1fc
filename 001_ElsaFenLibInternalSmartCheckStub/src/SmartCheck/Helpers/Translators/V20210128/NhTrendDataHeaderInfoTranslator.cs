/*
 * Translates the trend data header between business and service form. Sizes, counts, the header
 * version and the unit string are copied directly. Compression is translated through the service,
 * between the service CompressionType and the basic Compression enumeration, and the three
 * identifiers change between Guid and string. Any failure is rethrown as a
 * CommunicationTranslatorException with the cause as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, TrendDataHeaderInfoType>
    {
        protected override TrendDataHeaderInfoType BusinessToService(IEntityTranslatorService service,
            NhTrendDataHeaderInfo value)
        {
            try
            {
                return new TrendDataHeaderInfoType
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    CharacteristicValueConfigUuid = value.CharacteristicValueConfigUuid.ToString(),
                    Compression = service.Translate<CompressionType>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    SampleCount = value.SampleCount,
                    TrendUuid = value.TrendUuid.ToString(),
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataHeaderInfoType)}", e);
            }
        }

        protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service,
            TrendDataHeaderInfoType value)
        {
            try
            {
                return new NhTrendDataHeaderInfo
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    CharacteristicValueConfigUuid = new Guid(value.CharacteristicValueConfigUuid),
                    Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    SampleCount = value.SampleCount,
                    TrendUuid = new Guid(value.TrendUuid),
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataHeaderInfo)}", e);
            }
        }
    }
}
