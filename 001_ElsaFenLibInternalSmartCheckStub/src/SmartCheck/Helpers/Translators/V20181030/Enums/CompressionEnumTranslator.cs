/*
 * Maps the Compression enumeration to CompressionType from the SmartCheckV20181030 namespace and
 * back through the two overrides of EntityMapperTranslator. Each override is a switch that pairs
 * the four members by name and throws a CommunicationTranslatorException for anything else.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class CompressionEnumTranslator : EntityMapperTranslator<Compression, CompressionType>
    {
        private const string NotDefined = "Not defined compression type";

        /// <summary>
        /// GZip, Int24, NoCompression and ZLib map to the lower-case members gzip, int24,
        /// no_compression and zlib. The service parameter is not used.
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

            }
            // Fallback for a Compression value that no case matches, such as an integer cast that
            // names no member.
            throw new CommunicationTranslatorException(NotDefined);
        }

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
            }
            // Same message for a CompressionType value outside the four listed.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
