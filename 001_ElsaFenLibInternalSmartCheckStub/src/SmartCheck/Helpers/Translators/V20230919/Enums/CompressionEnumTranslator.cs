/*
 * Converts compression settings between the business Compression enum and the SmartCheckV20230919
 * CompressionType enum, whose members use lower-case, underscored spellings. Both overrides hold
 * the same four pairs, so a value round-trips unchanged. Anything else throws
 * CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
	public  class CompressionEnumTranslator : EntityMapperTranslator<Compression, SmartCheckStub.SmartCheckV20230919.CompressionType>
	{
		private const string NotDefined = "Not defined compression type";
		protected override SmartCheckStub.SmartCheckV20230919.CompressionType BusinessToService(IEntityTranslatorService service, Compression value)
		{
			switch (value)
			{
				case Compression.GZip:
					return SmartCheckStub.SmartCheckV20230919.CompressionType.gzip;
				case Compression.Int24:
					return SmartCheckStub.SmartCheckV20230919.CompressionType.int24;
				// NoCompression maps to no_compression; the underscore form appears only on the
				// service side.
				case Compression.NoCompression:
					return SmartCheckStub.SmartCheckV20230919.CompressionType.no_compression;
				case Compression.ZLib:
					return SmartCheckStub.SmartCheckV20230919.CompressionType.zlib;
				// Covers values cast from numbers that name no member, and any member added to
				// Compression without a case here.
				default:
					throw new CommunicationTranslatorException(NotDefined);

			}
		}

		protected override Compression ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20230919.CompressionType value)
		{
			switch (value)
			{
				case SmartCheckStub.SmartCheckV20230919.CompressionType.gzip:
					return Compression.GZip;
				case SmartCheckStub.SmartCheckV20230919.CompressionType.int24:
					return Compression.Int24;
				case SmartCheckStub.SmartCheckV20230919.CompressionType.no_compression:
					return Compression.NoCompression;
				case SmartCheckStub.SmartCheckV20230919.CompressionType.zlib:
					return Compression.ZLib;
				// Mirrors the business-side default, so an unknown service value is rejected
				// rather than read as no compression.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
