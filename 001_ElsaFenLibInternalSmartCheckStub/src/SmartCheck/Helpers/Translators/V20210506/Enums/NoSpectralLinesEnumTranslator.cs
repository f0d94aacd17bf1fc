/*
 * Converts the NoSpectralLines setting to and from the service-side NoSpectralLinesType, whose
 * members are named Item plus the line count. Five counts are supported: 1600, 3200, 6400, 12800
 * and 25600. Each is mapped by name, for example LinesInSpectrum6400 to Item6400 and back. Any
 * other value throws CommunicationTranslatorException in either direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using SC = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<NoSpectralLines, SC.NoSpectralLinesType>
    {
        /// <summary>
        /// Message carried by the exception that both default branches throw.
        /// </summary>
        private const string NotDefined = "Not defined no of spectral lines";

        protected override SC.NoSpectralLinesType BusinessToService(IEntityTranslatorService service, NoSpectralLines value)
        {
            switch (value)
            {
                // Pairing is by member name rather than numeric value, so nothing here depends on
                // how either enum numbers its members.
                case NoSpectralLines.LinesInSpectrum1600:
                    return SC.NoSpectralLinesType.Item1600;
                case NoSpectralLines.LinesInSpectrum3200:
                    return SC.NoSpectralLinesType.Item3200;
                case NoSpectralLines.LinesInSpectrum6400:
                    return SC.NoSpectralLinesType.Item6400;
                case NoSpectralLines.LinesInSpectrum12800:
                    return SC.NoSpectralLinesType.Item12800;
                case NoSpectralLines.LinesInSpectrum25600:
                    return SC.NoSpectralLinesType.Item25600;
                // A count outside the five listed, or an integer cast to the enum, cannot be sent
                // and is rejected here.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NoSpectralLines ServiceToBusiness(IEntityTranslatorService service, SC.NoSpectralLinesType value)
        {
            switch (value)
            {
                case SC.NoSpectralLinesType.Item1600:
                    return NoSpectralLines.LinesInSpectrum1600;
                case SC.NoSpectralLinesType.Item3200:
                    return NoSpectralLines.LinesInSpectrum3200;
                case SC.NoSpectralLinesType.Item6400:
                    return NoSpectralLines.LinesInSpectrum6400;
                case SC.NoSpectralLinesType.Item12800:
                    return NoSpectralLines.LinesInSpectrum12800;
                case SC.NoSpectralLinesType.Item25600:
                    return NoSpectralLines.LinesInSpectrum25600;
                // Service values with no matching business count are rejected the same way.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
