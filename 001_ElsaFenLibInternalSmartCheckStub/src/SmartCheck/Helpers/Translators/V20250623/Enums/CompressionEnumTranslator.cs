/*
 * Translates between the business Compression enum and the service CompressionType enum in both
 * directions, one switch per direction, with no shared state. BusinessToService and
 * ServiceToBusiness are mirror images: each of the four named members pairs with exactly one
 * counterpart, so a value sent out and read back returns unchanged.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class CompressionEnumTranslator : EntityMapperTranslator<Compression, CompressionType>
    {
        /// <summary>
        /// Both directions use this message, so the exception text does not show which way the
        /// translation was going.
        /// </summary>
        private const string NotDefined = "Not defined compression type";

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
                default:
                    // Any value outside the four named members lands here and throws instead of
                    // getting a default. For example, (Compression)99 cast from an integer is
                    // legal in C#.
                    throw new CommunicationTranslatorException(NotDefined);
            }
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
