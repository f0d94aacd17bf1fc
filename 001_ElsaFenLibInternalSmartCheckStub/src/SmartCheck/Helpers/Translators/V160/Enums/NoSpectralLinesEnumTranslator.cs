/*
 * Converts the spectral line count between the business enum NoSpectralLines and the service-side
 * NoSpectralLinesType in SmartCheckV160. The four supported counts are 1600, 3200, 6400 and 12800
 * lines, and each pairs with its counterpart in both directions. Both switches list the same
 * pairs, so a round trip leaves a value unchanged. Any value without a case raises a
 * CommunicationTranslatorException carrying NotDefined.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// [Data Transfer Object] Translator implementation, which translates an instance of NoSpectralLines.
    /// </summary>
    public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<NoSpectralLines, NoSpectralLinesType>
    {

        private const string NotDefined = "Not defined no of spectral lines";

        /// <summary>
        /// Matches by member, so LinesInSpectrum3200 yields Item3200. The result does not depend on
        /// the two enums sharing underlying numbers.
        /// </summary>
        protected override NoSpectralLinesType BusinessToService(IEntityTranslatorService service, NoSpectralLines value)
        {
            switch (value)
            {
                case NoSpectralLines.LinesInSpectrum1600: return NoSpectralLinesType.Item1600;
                case NoSpectralLines.LinesInSpectrum3200: return NoSpectralLinesType.Item3200;
                case NoSpectralLines.LinesInSpectrum6400: return NoSpectralLinesType.Item6400;
                case NoSpectralLines.LinesInSpectrum12800: return NoSpectralLinesType.Item12800;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NoSpectralLines ServiceToBusiness(IEntityTranslatorService service, NoSpectralLinesType value)
        {
            switch (value)
            {
                case NoSpectralLinesType.Item1600: return NoSpectralLines.LinesInSpectrum1600;
                case NoSpectralLinesType.Item3200: return NoSpectralLines.LinesInSpectrum3200;
                case NoSpectralLinesType.Item6400: return NoSpectralLines.LinesInSpectrum6400;
                case NoSpectralLinesType.Item12800: return NoSpectralLines.LinesInSpectrum12800;
                // Any other value, such as a number cast into the enum, ends here with an
                // exception rather than a default count.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

    }
}
