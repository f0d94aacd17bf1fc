/*
 * Translates the measurement window type between Basics.Enumerations.MeasurementConfigWindowType
 * and the service's WindowTypeType over three pairs: Rectangular, Hanning and Hamming. The two
 * directions treat unknown values differently. Business-to-service falls back to rectangular,
 * while service-to-business throws CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckV20210128;

    public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.MeasurementConfigWindowType, WindowTypeType>
    {
        private const string NotDefined = "Not defined window type";

        protected override WindowTypeType BusinessToService(
            IEntityTranslatorService service, Basics.Enumerations.MeasurementConfigWindowType value)
        {
            switch (value)
            {
                case Basics.Enumerations.MeasurementConfigWindowType.Rectangular:
                    return WindowTypeType.rectangular;
                // The business member Hanning pairs with the service member hann, and the reverse
                // switch maps hann back to Hanning.
                case Basics.Enumerations.MeasurementConfigWindowType.Hanning:
                    return WindowTypeType.hann;
                case Basics.Enumerations.MeasurementConfigWindowType.Hamming:
                    return WindowTypeType.hamming;
                // Any other business value, such as an integer cast that names no member, is sent
                // as rectangular. This direction therefore never throws, and only
                // ServiceToBusiness uses NotDefined.
                default:
                    return WindowTypeType.rectangular;
            }
        }

        protected override Basics.Enumerations.MeasurementConfigWindowType ServiceToBusiness(
            IEntityTranslatorService service, WindowTypeType value)
        {
            switch (value)
            {
                case WindowTypeType.rectangular:
                    return Basics.Enumerations.MeasurementConfigWindowType.Rectangular;
                case WindowTypeType.hann:
                    return Basics.Enumerations.MeasurementConfigWindowType.Hanning;
                case WindowTypeType.hamming:
                    return Basics.Enumerations.MeasurementConfigWindowType.Hamming;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
