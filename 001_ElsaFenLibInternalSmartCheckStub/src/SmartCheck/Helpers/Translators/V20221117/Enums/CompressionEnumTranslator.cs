/*
 * Converts compression settings between the business enum and CompressionType, one switch per
 * direction over four members. Any other value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using Compression = ElsaFen.LibInternal.Basics.Enumerations.Compression;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class CompressionEnumTranslator : EntityMapperTranslator<Compression, CompressionType>
    {
        private const string NotDefined = "Not defined compression type";

        protected override CompressionType BusinessToService(IEntityTranslatorService service, Compression value)
        {
            switch (value)
            {
                case Compression.GZip: return CompressionType.gzip;
                case Compression.Int24: return CompressionType.int24;
                // NoCompression pairs with no_compression. The explicit case is the only link
                // between the differently spelled names.
                case Compression.NoCompression: return CompressionType.no_compression;
                case Compression.ZLib: return CompressionType.zlib;
                // Any business value outside the four cases, such as an out-of-range cast, throws
                // here instead of defaulting to no compression.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Compression ServiceToBusiness(IEntityTranslatorService service, CompressionType value)
        {
            switch (value)
            {
                case CompressionType.gzip: return Compression.GZip;
                case CompressionType.int24: return Compression.Int24;
                case CompressionType.no_compression: return Compression.NoCompression;
                case CompressionType.zlib: return Compression.ZLib;
                // Unmatched service values fail here, so the four pairs above are the only values
                // that round-trip.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
