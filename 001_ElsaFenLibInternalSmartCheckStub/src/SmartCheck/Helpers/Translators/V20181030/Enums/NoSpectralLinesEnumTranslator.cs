/*
 * Maps the spectral line count setting between the business NoSpectralLines enum and the
 * SmartCheckV20181030 NoSpectralLinesType contract enum. Four counts are supported, 1600, 3200,
 * 6400 and 12800, each paired with the contract member that carries the same number, and the
 * mapping runs the same way in both directions. Any other value throws
 * CommunicationTranslatorException rather than being rounded to a neighbouring count.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
#line hidden
    public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<NoSpectralLines, SmartCheckV20181030.NoSpectralLinesType>
    {
        private const string NotDefined = @"Not defined no of spectral lines";

        /// <summary>
        /// Contract members are named Item followed by the count, so LinesInSpectrum3200 goes out
        /// as Item3200. The translation goes member by member and never casts one enum's numeric
        /// value to the other.
        /// </summary>
        protected override SmartCheckV20181030.NoSpectralLinesType BusinessToService(IEntityTranslatorService service, NoSpectralLines value)
        {
            switch (value)
            {
                case NoSpectralLines.LinesInSpectrum1600:
                    return SmartCheckV20181030.NoSpectralLinesType.Item1600;

                case NoSpectralLines.LinesInSpectrum3200:
                    return SmartCheckV20181030.NoSpectralLinesType.Item3200;

                case NoSpectralLines.LinesInSpectrum6400:
                    return SmartCheckV20181030.NoSpectralLinesType.Item6400;

                case NoSpectralLines.LinesInSpectrum12800:
                    return SmartCheckV20181030.NoSpectralLinesType.Item12800;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

        /// <summary>
        /// Reverse of BusinessToService; Item12800 becomes LinesInSpectrum12800, and the other
        /// three counts map back the same way.
        /// </summary>
        protected override NoSpectralLines ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20181030.NoSpectralLinesType value)
        {
            switch (value)
            {
                case SmartCheckV20181030.NoSpectralLinesType.Item1600:
                    return NoSpectralLines.LinesInSpectrum1600;

                case SmartCheckV20181030.NoSpectralLinesType.Item3200:
                    return NoSpectralLines.LinesInSpectrum3200;

                case SmartCheckV20181030.NoSpectralLinesType.Item6400:
                    return NoSpectralLines.LinesInSpectrum6400;

                case SmartCheckV20181030.NoSpectralLinesType.Item12800:
                    return NoSpectralLines.LinesInSpectrum12800;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

    }
}
