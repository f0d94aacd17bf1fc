/*
 * Converts trend-data header info between the business entity, which holds its identifiers as Guid
 * values, and the V20220304 service type, which holds them as strings. Guids go out through
 * ToString and come back through the Guid string constructor. The compression enum goes through
 * service.Translate, and the version, counts, size and unit text are copied directly. Every
 * failure is rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class
        NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, TrendDataHeaderInfoType>
    {
        /// <summary>
        /// Guid.ToString with no format gives the hyphenated 36-character form (32 hex digits in
        /// groups of 8-4-4-4-12), which the reverse direction can parse again with new Guid.
        /// </summary>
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataHeaderInfoType)}",
                    exception);
            }
        }

        /// <summary>
        /// Each new Guid(...) throws on a null string (ArgumentNullException) or a malformed one
        /// (FormatException). All three UUID fields are therefore required on the incoming service
        /// object, and the catch turns such errors into CommunicationTranslatorException.
        /// </summary>
        protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service,
            TrendDataHeaderInfoType value)
        {
            try
            {
                return new NhTrendDataHeaderInfo
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    CharacteristicValueConfigUuid = new Guid(value.CharacteristicValueConfigUuid),
                    Compression = service.Translate<Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    SampleCount = value.SampleCount,
                    TrendUuid = new Guid(value.TrendUuid),
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataHeaderInfo)}",
                    exception);
            }
        }
    }
}
