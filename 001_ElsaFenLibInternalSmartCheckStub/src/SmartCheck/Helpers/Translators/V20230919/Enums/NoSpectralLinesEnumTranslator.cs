/*
 * Converts the number of spectral lines between the NH NoSpectralLines enum and the SC V20230919
 * NoSpectralLinesType, pairing five line counts from 1600 to 25600 by name. Each direction's
 * switch lists the same five counts, so translating a count there and back returns it. An unlisted
 * value in either direction throws CommunicationTranslatorException with the NotDefined message.
 */
using NhNoSpectralLines = ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines;
using ScSpectralLines = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.NoSpectralLinesType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums {

    /// <summary>
    /// Translates number of spectral lines enum between NH and SC side.
    /// </summary>
    public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<NhNoSpectralLines, ScSpectralLines> {
        private const string NotDefined = "Not defined no of spectral lines";
        /// <summary>
        /// Pairs members by the count in their names, for example LinesInSpectrum6400 becomes
        /// Item6400; no case relies on the enums' underlying numbers.
        /// </summary>
        protected override ScSpectralLines BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhNoSpectralLines value) {
            switch (value) {
                case NhNoSpectralLines.LinesInSpectrum1600: return ScSpectralLines.Item1600;
                case NhNoSpectralLines.LinesInSpectrum3200: return ScSpectralLines.Item3200;
                case NhNoSpectralLines.LinesInSpectrum6400: return ScSpectralLines.Item6400;
                case NhNoSpectralLines.LinesInSpectrum12800: return ScSpectralLines.Item12800;
                case NhNoSpectralLines.LinesInSpectrum25600: return ScSpectralLines.Item25600;
                // Any count outside the five listed ends here instead of being rounded to a nearby
                // line count.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Inverse mapping: Item12800 yields LinesInSpectrum12800. A count supported on one side
        /// only needs cases in both methods before it can round-trip.
        /// </summary>
        protected override NhNoSpectralLines ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ScSpectralLines value) {
            switch (value) {
                case ScSpectralLines.Item1600: return NhNoSpectralLines.LinesInSpectrum1600;
                case ScSpectralLines.Item3200: return NhNoSpectralLines.LinesInSpectrum3200;
                case ScSpectralLines.Item6400: return NhNoSpectralLines.LinesInSpectrum6400;
                case ScSpectralLines.Item12800: return NhNoSpectralLines.LinesInSpectrum12800;
                case ScSpectralLines.Item25600: return NhNoSpectralLines.LinesInSpectrum25600;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
