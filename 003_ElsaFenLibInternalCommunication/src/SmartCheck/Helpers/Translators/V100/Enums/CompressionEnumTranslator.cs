/*
 * Converts compression settings between the business enumeration Compression and the SmartCheck
 * V100 CompressionType. There is one override per direction, each a four-case switch that mirrors
 * the other and throws CommunicationTranslatorException for any value it does not list.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;

    /// <summary>
    /// <see cref="Compression"/> enumeration translator
    /// </summary>
    public class CompressionEnumTranslator : EntityMapperTranslator<Compression, CompressionType>
    {
        #region private

        #region fields

        /// <summary>
        /// Not defined error message
        /// </summary>
        private const string NotDefined = "Not defined compression type";

        #endregion

        #region functions

        /// <summary>
        /// Convert <see cref="Compression"/> to <see cref="CompressionType"/>
        /// </summary>
        protected override CompressionType BusinessToService(IEntityTranslatorService service, Compression value)
        {
            // The service members use lower-case names, and one uses an underscore: NoCompression
            // maps to no_compression, while GZip, Int24 and ZLib map to gzip, int24 and zlib.
            switch (value)
            {
                case Compression.GZip:
                    return CompressionType.gzip;
                case Compression.Int24:
                    return CompressionType.int24;
                case Compression.NoCompression:
                    return CompressionType.no_compression;
                case Compression.ZLib:
                    return CompressionType.zlib;
                // Any other value, such as an out-of-range integer cast to Compression, stops the
                // translation with the NotDefined message instead of falling back to a default.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert <see cref="CompressionType"/> to <see cref="Compression"/>
        /// </summary>
        protected override Compression ServiceToBusiness(IEntityTranslatorService service, CompressionType value)
        {
            // Inverse of BusinessToService. Keep both switches in step so that each of the four
            // values survives a round trip unchanged.
            switch (value)
            {
                case CompressionType.gzip:
                    return Compression.GZip;
                case CompressionType.int24:
                    return Compression.Int24;
                case CompressionType.no_compression:
                    return Compression.NoCompression;
                case CompressionType.zlib:
                    return Compression.ZLib;
                // Unlisted service values fail in the same way and with the same message as the
                // outgoing direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion

        #endregion
    }
}
