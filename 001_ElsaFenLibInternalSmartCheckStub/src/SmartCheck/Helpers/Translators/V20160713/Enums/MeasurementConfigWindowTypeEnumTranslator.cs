/*
 * Converts window-type values both ways between the business enumeration and the service-contract
 * enumeration, with one switch per direction overriding the generic mapper base. The two
 * directions treat unknown input differently. Toward the service, an unlisted value falls back to
 * rectangular. From the service, an unlisted value throws.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using BusinessEnums = ElsaFen.LibInternal.Basics.Enumerations;
using ServiceEnums = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<BusinessEnums.MeasurementConfigWindowType, ServiceEnums.WindowTypeType>
    {
        private const string NotDefined = "Not defined window type";

        protected override ServiceEnums.WindowTypeType BusinessToService(IEntityTranslatorService service, BusinessEnums.MeasurementConfigWindowType value)
        {
            switch (value)
            {
                case BusinessEnums.MeasurementConfigWindowType.Hamming:
                    return ServiceEnums.WindowTypeType.hamming;
                case BusinessEnums.MeasurementConfigWindowType.Hanning:
                    // The names differ here: Hanning is sent as hann, and ServiceToBusiness maps
                    // hann back to Hanning, so the pair round-trips.
                    return ServiceEnums.WindowTypeType.hann;
                case BusinessEnums.MeasurementConfigWindowType.Rectangular:
                    return ServiceEnums.WindowTypeType.rectangular;
                // A business value outside the listed members, such as one cast from an integer,
                // is sent as rectangular, so reading it back yields Rectangular rather than the
                // value that was passed in.
                default:
                    return ServiceEnums.WindowTypeType.rectangular;
            }
        }

        protected override BusinessEnums.MeasurementConfigWindowType ServiceToBusiness(IEntityTranslatorService service, ServiceEnums.WindowTypeType value)
        {
            switch (value)
            {
                case ServiceEnums.WindowTypeType.hamming:
                    return BusinessEnums.MeasurementConfigWindowType.Hamming;
                case ServiceEnums.WindowTypeType.hann:
                    return BusinessEnums.MeasurementConfigWindowType.Hanning;
                case ServiceEnums.WindowTypeType.rectangular:
                    return BusinessEnums.MeasurementConfigWindowType.Rectangular;
                default:
                    // Unlisted service values raise the translator exception carrying NotDefined
                    // instead of being mapped to a guessed window.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
