/*
 * Converts the number of spectral lines between the business NoSpectralLines enum and the
 * SmartCheckV20210128 NoSpectralLinesType, whose members are named ItemN for the same counts. Five
 * sizes are supported in each direction, and every other value throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<NoSpectralLines, SmartCheckV20210128.NoSpectralLinesType>
    {
        /// <summary>
        /// Exception text shared by both directions.
        /// </summary>
        private const string NotDefined = "Not defined no of spectral lines";

        /// <summary>
        /// Example: LinesInSpectrum12800 returns Item12800. The count appears only in member names
        /// and is never computed with, so a value that is not one of the five listed members is not
        /// rounded to a neighbour; it throws.
        /// </summary>
        protected override SmartCheckV20210128.NoSpectralLinesType BusinessToService(IEntityTranslatorService service, NoSpectralLines value)
        {
            switch (value)
            {
                case NoSpectralLines.LinesInSpectrum1600: return SmartCheckV20210128.NoSpectralLinesType.Item1600;
                case NoSpectralLines.LinesInSpectrum3200: return SmartCheckV20210128.NoSpectralLinesType.Item3200;
                case NoSpectralLines.LinesInSpectrum6400: return SmartCheckV20210128.NoSpectralLinesType.Item6400;
                case NoSpectralLines.LinesInSpectrum12800: return SmartCheckV20210128.NoSpectralLinesType.Item12800;
                case NoSpectralLines.LinesInSpectrum25600: return SmartCheckV20210128.NoSpectralLinesType.Item25600;
            }

            // Reached when the business value matches none of the five sizes.
            throw new CommunicationTranslatorException(NotDefined);
        }

        /// <summary>
        /// Inverse mapping: Item12800 gives back LinesInSpectrum12800, so a round trip keeps the
        /// same size.
        /// </summary>
        protected override NoSpectralLines ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.NoSpectralLinesType value)
        {
            switch (value)
            {
                case SmartCheckV20210128.NoSpectralLinesType.Item1600: return NoSpectralLines.LinesInSpectrum1600;
                case SmartCheckV20210128.NoSpectralLinesType.Item3200: return NoSpectralLines.LinesInSpectrum3200;
                case SmartCheckV20210128.NoSpectralLinesType.Item6400: return NoSpectralLines.LinesInSpectrum6400;
                case SmartCheckV20210128.NoSpectralLinesType.Item12800: return NoSpectralLines.LinesInSpectrum12800;
                case SmartCheckV20210128.NoSpectralLinesType.Item25600: return NoSpectralLines.LinesInSpectrum25600;
            }

            // Unknown service sizes are rejected here with the same message.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
