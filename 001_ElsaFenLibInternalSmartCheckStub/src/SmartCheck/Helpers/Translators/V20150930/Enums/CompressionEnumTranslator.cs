/*
 * Converts compression settings between the business enum Compression and the service enum
 * CompressionType, in both directions, through the two overrides of EntityMapperTranslator. Both
 * switches use the same four pairs, so a value sent out and read back comes back unchanged.
 * Anything outside those pairs makes either direction throw CommunicationTranslatorException with
 * NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class CompressionEnumTranslator : EntityMapperTranslator<Compression, CompressionType>
	{
		private const string NotDefined = "Not defined compression type";

		/// <summary>
		/// Example: Compression.ZLib goes out as CompressionType.zlib, and ServiceToBusiness turns
		/// zlib back into ZLib.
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

				// This catches an integer cast to Compression that has no matching case, and
				// throws instead of sending a guessed type.
				default:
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
