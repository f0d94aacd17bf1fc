/*
 * Converts the spectrum line count between the business NoSpectralLines and the service
 * NoSpectralLinesType, pairing five counts from 1600 to 25600 by the number in each member name.
 * Both switches list the same five pairs, so a round trip returns the starting value. Any other
 * value throws CommunicationTranslatorException with NotDefined, so a new line count needs a case
 * in each method.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<NoSpectralLines, NoSpectralLinesType>
    {
        #region locale variables
        
        /// <summary>
        /// Message for the exception raised in either direction when a line count has no
        /// counterpart.
        /// </summary>
        private const string NotDefined = "Not defined no of spectral lines";

        #endregion
        
        #region protected methods

        /// <summary>
        /// Example: LinesInSpectrum3200 becomes Item3200; counts are matched member to member, not
        /// computed, so no arithmetic on the number takes place.
        /// </summary>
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
                case NoSpectralLines.LinesInSpectrum25600:
                    return NoSpectralLinesType.Item25600;
                // No nearest-value rounding happens here: a count outside the five listed members
                // throws.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        /// <summary>
        /// Inverse of BusinessToService; for example, Item12800 maps back to LinesInSpectrum12800.
        /// </summary>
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

        #endregion
    }
}
