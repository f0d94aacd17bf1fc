/*
 * Converts the trend data header between NhTrendDataHeaderInfo and TrendDataHeaderInfoType. The
 * business side takes its three UUIDs as Guid values and the service side as strings, so the
 * forward direction formats them and the reverse direction parses them. Compression goes through
 * the translator service between Basics.Enumerations.Compression and CompressionType. Sizes,
 * counts, version and unit string are copied unchanged, and any failure is rethrown as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, TrendDataHeaderInfoType>
    {
        protected override TrendDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhTrendDataHeaderInfo value)
        {
            try
            {
                // Guid.ToString() gives the hyphenated 36-character form of 32 hex digits, which
                // new Guid(string) in the reverse direction accepts again.
                return new TrendDataHeaderInfoType()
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
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataHeaderInfoType)}", exc);
            }
        }

        protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, TrendDataHeaderInfoType value)
        {
            try
            {
                // new Guid(string) throws on a null or malformed string. A header with any of its
                // three UUIDs missing or misformatted therefore fails as a whole instead of
                // producing an empty Guid.
                return new NhTrendDataHeaderInfo()
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    CharacteristicValueConfigUuid = new Guid( value.CharacteristicValueConfigUuid),
                    Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    SampleCount = value.SampleCount,
                    TrendUuid = new Guid( value.TrendUuid),
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataHeaderInfo)}", exc);
            }
        }
    }
}
