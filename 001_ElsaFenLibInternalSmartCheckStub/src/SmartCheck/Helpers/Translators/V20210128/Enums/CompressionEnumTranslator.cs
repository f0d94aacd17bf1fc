/*
 * Converts the compression setting both ways between Basics.Enumerations.Compression and the
 * service enumeration CompressionType. Each override is a switch that pairs the four named members
 * one to one, so translating a value out and back returns the same member. Any value outside those
 * four makes either direction throw CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    public class CompressionEnumTranslator : EntityMapperTranslator<Basics.Enumerations.Compression, CompressionType>
    {
        /// <summary>
        /// Both directions use this message when they fail, so an unmapped value reports the same
        /// text whichever way it is being translated.
        /// </summary>
        private const string NotDefined = "Not defined compression type";

        protected override CompressionType BusinessToService(
            IEntityTranslatorService service, Basics.Enumerations.Compression value)
        {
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
                // A business value reaches this case if no case above lists it, or if it is an
                // integer cast to the enum that names no member. Nothing is returned in that case.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.Compression ServiceToBusiness(IEntityTranslatorService service,
            CompressionType value)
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
