/*
 * Converts the compression setting between the business Compression enum and the service
 * CompressionType enum. Two switches pair the same four members in opposite directions and throw a
 * CommunicationTranslatorException for any other value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Basics = ElsaFen.LibInternal.Basics;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class CompressionEnumTranslator : EntityMapperTranslator<Basics.Enumerations.Compression, CompressionType>
    {

        /// <summary>
        /// The default branch in each direction uses this message.
        /// </summary>
        private const string NotDefined = "Not defined compression type";

        protected override CompressionType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.Compression value)
        {

            // The service members use lower-case and underscore names, for example NoCompression
            // maps to no_compression. Each pair is written as its own case, so the two naming
            // styles never need to agree.
            switch (value)
            {
                case Basics.Enumerations.Compression.GZip:
                    return CompressionType.gzip;
                case Basics.Enumerations.Compression.Int24:
                    return CompressionType.int24;
                case Basics.Enumerations.Compression.NoCompression:
                    return CompressionType.no_compression;
                case Basics.Enumerations.Compression.ZLib:
                    return CompressionType.zlib;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.Compression ServiceToBusiness(IEntityTranslatorService service, CompressionType value)
        {
            switch (value)
            {
                case CompressionType.gzip:
                    return Basics.Enumerations.Compression.GZip;
                case CompressionType.int24:
                    return Basics.Enumerations.Compression.Int24;
                case CompressionType.no_compression:
                    return Basics.Enumerations.Compression.NoCompression;
                case CompressionType.zlib:
                    return Basics.Enumerations.Compression.ZLib;
                // Any CompressionType other than gzip, int24, no_compression and zlib ends here
                // instead of getting a default business value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
