/*
 * Converts the trend data header between NhTrendDataHeaderInfo and TrendDataHeaderInfoType.
 * Counts, sizes, the version and the unit string are copied. The three identifiers travel as
 * strings on the service side and as Guid on the business side. Compression is translated by the
 * service between CompressionType and the Basics Compression enumeration. Each override wraps any
 * failure in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// NhTrendDataHeaderInfoTranslator.
    /// </summary>
    public class NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, TrendDataHeaderInfoType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override TrendDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhTrendDataHeaderInfo value)
        {
            try
            {
                // Guid.ToString() with no format yields the hyphenated 36-character form, for
                // example xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx. new Guid(string) accepts that form
                // again in the reverse direction.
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
                    UnitUuid = value.UnitUuid.ToString(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataHeaderInfoType)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, TrendDataHeaderInfoType value)
        {
            try
            {
                // new Guid(string) throws ArgumentNullException for a null string and
                // FormatException for a malformed one. A missing or bad
                // CharacteristicValueConfigUuid, TrendUuid or UnitUuid therefore fails the whole
                // header instead of leaving that one field empty.
                return new NhTrendDataHeaderInfo()
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    CharacteristicValueConfigUuid = new Guid(value.CharacteristicValueConfigUuid),
                    Compression = service.Translate<LibInternal.Basics.Enumerations.Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    SampleCount = value.SampleCount,
                    TrendUuid = new Guid(value.TrendUuid),
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                };
            }
            catch (Exception e)
            {
                // The message names the business type, which is the target of this direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataHeaderInfo)}", e);
            }
        }

        #endregion
    }
}
