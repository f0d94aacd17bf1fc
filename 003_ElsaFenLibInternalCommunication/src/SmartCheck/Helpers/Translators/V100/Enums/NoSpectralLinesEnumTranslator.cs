/*
 * Converts the number of spectral lines between the business enumeration NoSpectralLines and the
 * V100 contract enumeration NoSpectralLinesType. Four sizes are supported (1600, 3200, 6400 and
 * 12800), and each LinesInSpectrumN member pairs with the ItemN member that carries the same
 * number. Both directions are explicit switches over the same four pairs, and anything else throws
 * CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<NoSpectralLines, NoSpectralLinesType>
    {
        private const string NotDefined = @"Not defined no of spectral lines";

        /// <inheritdoc/>
        protected override NoSpectralLinesType BusinessToService(IEntityTranslatorService service, NoSpectralLines value)
        {
            // For example, LinesInSpectrum6400 becomes Item6400. A value cast from an integer that
            // matches none of the four members reaches default and throws, rather than passing an
            // unmapped number on to the contract.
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override NoSpectralLines ServiceToBusiness(IEntityTranslatorService service, NoSpectralLinesType value)
        {
            // Mirror of BusinessToService, so Item12800 returns LinesInSpectrum12800, and a round
            // trip through both methods returns the starting member.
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
