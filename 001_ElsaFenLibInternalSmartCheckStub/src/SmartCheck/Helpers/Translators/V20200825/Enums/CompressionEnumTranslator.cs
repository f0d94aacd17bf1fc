/*
 * Converts the business Compression enum to the service CompressionType and back through four
 * explicit pairs; any unlisted value raises CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class CompressionEnumTranslator : EntityMapperTranslator<Compression, CompressionType>
    {
        #region Constants

        private const string NotDefined = "Not defined compression type";

        #endregion

        #region Protected Methods

        /// <summary>
        /// The service names are lower case, and NoCompression corresponds to no_compression with
        /// an underscore. The pairs cannot be matched by name, so each one is spelled out.
        /// </summary>
        protected override CompressionType BusinessToService(IEntityTranslatorService service, Compression value)
        {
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
                // Thrown for any value outside the four cases, for example an integer cast to
                // Compression that names no member; no such value is silently treated as
                // uncompressed.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService: gzip returns GZip, int24 returns Int24, no_compression
        /// returns NoCompression and zlib returns ZLib, so a round trip returns the starting value.
        /// </summary>
        protected override Compression ServiceToBusiness(IEntityTranslatorService service, CompressionType value)
        {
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion
    }
}
