/*
 * Converts the number of spectral lines between the business enum NoSpectralLines and the service
 * enum NoSpectralLinesType. Both list five sizes: 1600, 3200, 6400, 12800 and 25600. The switches
 * pair members of equal size by name, not by their underlying enum numbers, so the two enums need
 * not share numeric values.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
	public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<NoSpectralLines, NoSpectralLinesType>
	{
		private const string NotDefined = "Not defined no of spectral lines";

		protected override NoSpectralLinesType BusinessToService(IEntityTranslatorService service, NoSpectralLines value)
		{
			switch(value)
			{
				case NoSpectralLines.LinesInSpectrum1600:
					return NoSpectralLinesType.Item1600;

				case NoSpectralLines.LinesInSpectrum3200:
					return NoSpectralLinesType.Item3200;

				case NoSpectralLines.LinesInSpectrum6400:
					return NoSpectralLinesType.Item6400;

				case NoSpectralLines.LinesInSpectrum12800:
					return NoSpectralLinesType.Item12800;

				case NoSpectralLines.LinesInSpectrum25600:
					return NoSpectralLinesType.Item25600;

				// A value outside the five sizes above, for example an integer such as 800 cast to
				// NoSpectralLines, throws CommunicationTranslatorException, and no nearest size is
				// chosen.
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

				case NoSpectralLinesType.Item25600:
					return NoSpectralLines.LinesInSpectrum25600;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
