/*
 * Converts spectral-line-count values both ways between the business enumeration and the
 * service-contract enumeration, each direction a switch overriding the generic mapper base. Four
 * counts are supported, 1600, 3200, 6400 and 12800, and they are paired by the number in their
 * names. For example, LinesInSpectrum6400 becomes Item6400, and Item6400 comes back as
 * LinesInSpectrum6400. Any other value, in either direction, raises the translator exception with
 * the NotDefined message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using BusinessEnums = ElsaFen.LibInternal.Basics.Enumerations;
using ServiceEnums = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class NoSpectralLinesEnumTranslator : EntityMapperTranslator<BusinessEnums.NoSpectralLines, ServiceEnums.NoSpectralLinesType>
    {
        /// <summary>
        /// Exception text shared by both switches for a line count with no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined no of spectral lines";

        protected override ServiceEnums.NoSpectralLinesType BusinessToService(IEntityTranslatorService service, BusinessEnums.NoSpectralLines value)
        {
            switch (value)
            {
                case BusinessEnums.NoSpectralLines.LinesInSpectrum1600:
                    return ServiceEnums.NoSpectralLinesType.Item1600;
                case BusinessEnums.NoSpectralLines.LinesInSpectrum3200:
                    return ServiceEnums.NoSpectralLinesType.Item3200;
                case BusinessEnums.NoSpectralLines.LinesInSpectrum6400:
                    return ServiceEnums.NoSpectralLinesType.Item6400;
                case BusinessEnums.NoSpectralLines.LinesInSpectrum12800:
                    return ServiceEnums.NoSpectralLinesType.Item12800;
                default:
                    // There is no nearest-count fallback: a business value outside the four fails
                    // here rather than being rounded to a supported count.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override BusinessEnums.NoSpectralLines ServiceToBusiness(IEntityTranslatorService service, ServiceEnums.NoSpectralLinesType value)
        {
            switch (value)
            {
                case ServiceEnums.NoSpectralLinesType.Item1600:
                    return BusinessEnums.NoSpectralLines.LinesInSpectrum1600;
                case ServiceEnums.NoSpectralLinesType.Item3200:
                    return BusinessEnums.NoSpectralLines.LinesInSpectrum3200;
                case ServiceEnums.NoSpectralLinesType.Item6400:
                    return BusinessEnums.NoSpectralLines.LinesInSpectrum6400;
                case ServiceEnums.NoSpectralLinesType.Item12800:
                    return BusinessEnums.NoSpectralLines.LinesInSpectrum12800;
                default:
                    // The same holds for service values, so a count the business side cannot name
                    // is reported as an error.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
