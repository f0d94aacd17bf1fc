/*
 * Converts the compression setting in both directions between the business enumeration and the
 * V20220304 service enumeration. The four pairs map GZip, Int24, NoCompression and ZLib to the
 * service members gzip, int24, no_compression and zlib, and back again, so a supported value
 * round-trips unchanged. Anything else raises CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using T2Wcf = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using T2BE = ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    public class CompressionEnumTranslator : EntityMapperTranslator<T2BE.Compression, T2Wcf.CompressionType>
    {
        private const string NotDefined = "Not defined compression type";

        protected override T2Wcf.CompressionType BusinessToService(IEntityTranslatorService service, T2BE.Compression value)
        {
            // Each member is mapped explicitly because the service names are lower case and one
            // contains an underscore, so neither a name-based nor a numeric conversion is relied
            // on.
            switch (value)
            {
                case T2BE.Compression.GZip: 
                    return T2Wcf.CompressionType.gzip;
                case T2BE.Compression.Int24: 
                    return T2Wcf.CompressionType.int24;
                case T2BE.Compression.NoCompression: 
                    // The business value NoCompression stands for uncompressed data and is sent as the
                    // explicit no_compression member, not left out.
                    return T2Wcf.CompressionType.no_compression;
                case T2BE.Compression.ZLib: 
                    return T2Wcf.CompressionType.zlib;
                // Reached for a value that matches none of the four cases, such as an integer cast
                // to Compression that names no member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override T2BE.Compression ServiceToBusiness(IEntityTranslatorService service, T2Wcf.CompressionType value)
        {
            switch (value)
            {
                case T2Wcf.CompressionType.gzip: 
                    return T2BE.Compression.GZip;
                case T2Wcf.CompressionType.int24:
                    return T2BE.Compression.Int24;
                case T2Wcf.CompressionType.no_compression:
                    return T2BE.Compression.NoCompression;
                case T2Wcf.CompressionType.zlib:
                    return T2BE.Compression.ZLib;
                // An unknown compression value from the service stops the translation here instead
                // of being read as uncompressed data.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
