/*
 * Converts the number of spectral lines between NoSpectralLines and NoSpectralLinesType. Four
 * counts are supported, 1600, 3200, 6400 and 12800, and each pairs with the service item of the
 * same count in both directions, so a round trip keeps the count. A value with no case, in either
 * direction, throws CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<NoSpectralLines, NoSpectralLinesType>
	{
		private const string NotDefined = "Not defined no of spectral lines";

		protected override NoSpectralLinesType BusinessToService(IEntityTranslatorService service, NoSpectralLines value)
		{
			switch (value)
			{
				case NoSpectralLines.LinesInSpectrum1600:
					return NoSpectralLinesType.Item1600;

				case NoSpectralLines.LinesInSpectrum3200:
					return NoSpectralLinesType.Item3200;

				case NoSpectralLines.LinesInSpectrum6400:
					return NoSpectralLinesType.Item6400;

				case NoSpectralLines.LinesInSpectrum12800:
					return NoSpectralLinesType.Item12800;

				// Only these four counts are accepted. Any other NoSpectralLines value ends here
				// rather than being rounded to a nearby count.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override NoSpectralLines ServiceToBusiness(IEntityTranslatorService service, NoSpectralLinesType value)
		{
			switch (value)
			{
				case NoSpectralLinesType.Item1600:
					return NoSpectralLines.LinesInSpectrum1600;

				case NoSpectralLinesType.Item3200:
					return NoSpectralLines.LinesInSpectrum3200;

				case NoSpectralLinesType.Item6400:
					return NoSpectralLines.LinesInSpectrum6400;

				case NoSpectralLinesType.Item12800:
					return NoSpectralLines.LinesInSpectrum12800;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
