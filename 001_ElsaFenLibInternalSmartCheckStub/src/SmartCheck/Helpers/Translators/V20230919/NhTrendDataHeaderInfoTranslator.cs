/*
 * Translates trend header info between NhTrendDataHeaderInfo and TrendDataHeaderInfoType. The
 * business side stores the three identifiers as Guid values and the service side stores them as
 * strings, so outgoing values are formatted with Guid.ToString and incoming ones are parsed with
 * Guid.Parse. The compression setting is an enumeration pair translated through the service, and
 * the version, sizes, counts and unit text are copied directly. Errors in either direction are
 * wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, TrendDataHeaderInfoType>
    {
        #region Protected Methods

        /// <summary>
        /// Guid.ToString uses the default "D" format, 32 hex digits in hyphen-separated groups, and
        /// Guid.Parse on the reverse path accepts that format, so identifiers come back unchanged
        /// after a round trip. Compression is mapped to CompressionType by the service.
        /// </summary>
        protected override TrendDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhTrendDataHeaderInfo value)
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataHeaderInfoType)}", ex);
            }
        }

        /// <summary>
        /// Guid.Parse throws on a null or malformed identifier string. That happens inside the try
        /// block, so a bad TrendUuid, UnitUuid or CharacteristicValueConfigUuid reaches the caller
        /// as CommunicationTranslatorException rather than as a parsing exception.
        /// </summary>
        protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, TrendDataHeaderInfoType value)
        {
            try
            {
                return new NhTrendDataHeaderInfo
                       {
                           BinaryHeaderVersion = value.BinaryHeaderVersion,
                           CharacteristicValueConfigUuid = Guid.Parse(value.CharacteristicValueConfigUuid),
                           Compression = service.Translate<Compression>(value.Compression),
                           DataArrayByteCount = value.DataArrayByteCount,
                           HeaderSize = value.HeaderSize,
                           SampleCount = value.SampleCount,
                           TrendUuid = Guid.Parse(value.TrendUuid),
                           UnitString = value.UnitString,
                           UnitUuid = Guid.Parse(value.UnitUuid)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataHeaderInfo)}", ex);
            }
        }

        #endregion
    }
}
