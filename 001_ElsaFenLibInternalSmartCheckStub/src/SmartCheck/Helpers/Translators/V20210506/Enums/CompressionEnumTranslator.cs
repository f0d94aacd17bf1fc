/*
 * Translates compression settings between the business Compression enumeration and the service
 * CompressionType in both directions, pairing four members one to one and throwing
 * CommunicationTranslatorException for anything else. The service members are spelled in lower
 * case with underscores, so each pair is written out rather than matched by name.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class CompressionEnumTranslator : EntityMapperTranslator<Compression, SmartCheckV20210506.CompressionType>
    {
        private const string NotDefined = "Not defined compression type";

        /// <summary>
        /// Maps by explicit case; for example Compression.NoCompression returns
        /// CompressionType.no_compression. A member without a case throws here instead of falling
        /// back to no compression.
        /// </summary>
        protected override SmartCheckV20210506.CompressionType BusinessToService(IEntityTranslatorService service, Compression value)
        {
            switch (value)
            {
                case Compression.GZip:
                    return SmartCheckV20210506.CompressionType.gzip;

                case Compression.Int24:
                    return SmartCheckV20210506.CompressionType.int24;

                case Compression.NoCompression:
                    return SmartCheckV20210506.CompressionType.no_compression;

                case Compression.ZLib:
                    return SmartCheckV20210506.CompressionType.zlib;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Reverses the same four pairs, so a value passed through both methods comes back as it
        /// started.
        /// </summary>
        protected override Compression ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.CompressionType value)
        {
            switch (value)
            {
                case SmartCheckV20210506.CompressionType.gzip:
                    return Compression.GZip;

                case SmartCheckV20210506.CompressionType.int24:
                    return Compression.Int24;

                case SmartCheckV20210506.CompressionType.no_compression:
                    return Compression.NoCompression;

                case SmartCheckV20210506.CompressionType.zlib:
                    return Compression.ZLib;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
