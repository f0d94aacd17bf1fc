/*
 * Translates the business MeasurementConfigWindowType enumeration to and from the service
 * WindowTypeType, pairing Hamming with hamming, Hanning with hann and Rectangular with
 * rectangular. Translating to the service never throws, because an unmatched business value
 * becomes rectangular. The reverse direction has no such fallback.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class MeasurementConfigWindowTypeEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.MeasurementConfigWindowType, WindowTypeType>
    {
        private const string NotDefined = "Not defined window type";

        protected override WindowTypeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.MeasurementConfigWindowType value)
        {
            switch (value)
            {
                case MeasurementConfigWindowType.Hamming:
                    return WindowTypeType.hamming;
                case MeasurementConfigWindowType.Hanning:
                    return WindowTypeType.hann;
                case MeasurementConfigWindowType.Rectangular:
                    return WindowTypeType.rectangular;
                default:
                    // A business value with no case above, such as an integer cast into the
                    // enumeration, is sent as rectangular. Translating it back then gives
                    // Rectangular rather than the original value.
                    return WindowTypeType.rectangular;
            }
        }

        protected override Basics.Enumerations.MeasurementConfigWindowType ServiceToBusiness(IEntityTranslatorService service, WindowTypeType value)
        {
            switch (value)
            {
                case WindowTypeType.hamming:
                    return MeasurementConfigWindowType.Hamming;
                case WindowTypeType.hann:
                    return MeasurementConfigWindowType.Hanning;
                case WindowTypeType.rectangular:
                    return MeasurementConfigWindowType.Rectangular;
                default:
                    // This direction has no fallback, so a service value other than the three
                    // items throws.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
