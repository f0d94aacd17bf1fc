/*
 * Converts the count of spectral lines between the business enum NoSpectralLines and the service
 * NoSpectralLinesType. The business enum is written with its full namespace because that namespace
 * has no using directive. Five values are supported, 1600, 3200, 6400, 12800 and 25600, and each
 * maps to the service member carrying the same number; for example, LinesInSpectrum6400 becomes
 * Item6400 and back. The mapping goes by case label, so it does not depend on the integer values
 * behind either enum.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines, NoSpectralLinesType>
    {
        private const string NotDefined = "Not defined no of spectral lines";

        protected override NoSpectralLinesType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines value)
        {
            switch (value)
            {
                case ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines.LinesInSpectrum1600:
                    return NoSpectralLinesType.Item1600;
                case ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines.LinesInSpectrum3200:
                    return NoSpectralLinesType.Item3200;
                case ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines.LinesInSpectrum6400:
                    return NoSpectralLinesType.Item6400;
                case ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines.LinesInSpectrum12800:
                    return NoSpectralLinesType.Item12800;
                case ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines.LinesInSpectrum25600:
                    return NoSpectralLinesType.Item25600;
                default:
                    // Any line count outside the five listed members throws
                    // CommunicationTranslatorException. Supporting a new count means adding it to
                    // both switches.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService: Item12800 yields LinesInSpectrum12800, so each of the five
        /// values round-trips to itself.
        /// </summary>
        protected override ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines ServiceToBusiness(IEntityTranslatorService service, NoSpectralLinesType value)
        {
            switch (value)
            {
                case NoSpectralLinesType.Item1600:
                    return ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines.LinesInSpectrum1600;
                case NoSpectralLinesType.Item3200:
                    return ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines.LinesInSpectrum3200;
                case NoSpectralLinesType.Item6400:
                    return ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines.LinesInSpectrum6400;
                case NoSpectralLinesType.Item12800:
                    return ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines.LinesInSpectrum12800;
                case NoSpectralLinesType.Item25600:
                    return ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines.LinesInSpectrum25600;
                default:
                    // A service value without a case, such as an undefined number cast to
                    // NoSpectralLinesType, is rejected here rather than passed through.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
