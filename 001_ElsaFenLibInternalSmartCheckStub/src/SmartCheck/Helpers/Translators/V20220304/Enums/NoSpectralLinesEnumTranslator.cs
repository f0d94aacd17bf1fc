using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// Translator for mapping NoSpectralLines to SmartCheck V20220304 NoSpectralLinesType.
    /// </summary>
    public class NoSpectralLinesEnumTranslator :
        EntityMapperTranslator <NoSpectralLines, NoSpectralLinesType>
    {
        #region Constant Declaration Region

        /// <summary>
        /// The constant for the error message for not defined no of spectral lines.
        /// </summary>
        private const string NotDefined = "Not defined no of spectral lines";

        #endregion Constant Declaration Region

        #region Methods region

        /// <summary>
        /// Converts a NoSpectralLines to the corresponding NoSpectralLinesType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Business entity value to convert.</param>
        protected override NoSpectralLinesType BusinessToService(
            IEntityTranslatorService service, NoSpectralLines value) => value switch
            {
                NoSpectralLines.LinesInSpectrum1600 => NoSpectralLinesType.Item1600,
                NoSpectralLines.LinesInSpectrum3200 => NoSpectralLinesType.Item3200,
                NoSpectralLines.LinesInSpectrum6400 => NoSpectralLinesType.Item6400,
                NoSpectralLines.LinesInSpectrum12800 => NoSpectralLinesType.Item12800,
                NoSpectralLines.LinesInSpectrum25600 => NoSpectralLinesType.Item25600,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        /// <summary>
        /// Converts a NoSpectralLinesType to the corresponding NoSpectralLines.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Service entity value to convert.</param>
        protected override NoSpectralLines ServiceToBusiness(
            IEntityTranslatorService service, NoSpectralLinesType value) => value switch
            {
                NoSpectralLinesType.Item1600 => NoSpectralLines.LinesInSpectrum1600,
                NoSpectralLinesType.Item3200 => NoSpectralLines.LinesInSpectrum3200,
                NoSpectralLinesType.Item6400 => NoSpectralLines.LinesInSpectrum6400,
                NoSpectralLinesType.Item12800 => NoSpectralLines.LinesInSpectrum12800,
                NoSpectralLinesType.Item25600 => NoSpectralLines.LinesInSpectrum25600,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        #endregion
    }
}
