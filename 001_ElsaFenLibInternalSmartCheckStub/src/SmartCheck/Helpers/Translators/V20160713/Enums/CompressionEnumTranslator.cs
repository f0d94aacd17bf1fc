/*
 * Maps compression settings between the business Compression enum and the CompressionType enum of
 * the SmartCheckV20160713 service namespace, in both directions. Each direction is a switch over
 * the same four pairs: GZip with gzip, Int24 with int24, NoCompression with no_compression, and
 * ZLib with zlib. Translating a listed value one way and back therefore returns the value you
 * started with. Any value outside those pairs throws CommunicationTranslatorException rather than
 * falling back to a default.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using SmartCheckV20160713 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class CompressionEnumTranslator :
        EntityMapperTranslator<Compression, SmartCheckV20160713.CompressionType>
    {
        #region Error constants .....................................................
        /// <summary>
        /// Both directions share this message, so the exception text does not say whether a
        /// business value or a service value failed to translate.
        /// </summary>
        private const string NotDefined = "Not defined compression type";
        #endregion

        protected override SmartCheckV20160713.CompressionType BusinessToService(IEntityTranslatorService service,
                                                                           Compression value)
        {
            switch (value)
            {
                case Compression.GZip:
                    return SmartCheckV20160713.CompressionType.gzip;
                case Compression.Int24:
                    return SmartCheckV20160713.CompressionType.int24;
                case Compression.NoCompression:
                    return SmartCheckV20160713.CompressionType.no_compression;
                case Compression.ZLib:
                    return SmartCheckV20160713.CompressionType.zlib;
                default:
                    // Reached by any Compression value without a case above, such as an integer
                    // cast to the enum that matches none of the four members.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Compression ServiceToBusiness(IEntityTranslatorService service,
                                                                         SmartCheckV20160713.CompressionType value)
        {
            switch (value)
            {
                case SmartCheckV20160713.CompressionType.gzip:
                    return Compression.GZip;
                case SmartCheckV20160713.CompressionType.int24:
                    return Compression.Int24;
                case SmartCheckV20160713.CompressionType.no_compression:
                    return Compression.NoCompression;
                case SmartCheckV20160713.CompressionType.zlib:
                    return Compression.ZLib;
                default:
                    // The service-to-business direction rejects unlisted values the same way. A
                    // member added to either enum needs a case in both switches, or the round trip
                    // breaks.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
