/*
 * Converts MeasurementConfigWindowType to and from the service-side WindowTypeType, pairing
 * Hamming with hamming, Hanning with hann and Rectangular with rectangular. The two directions
 * treat unknown input differently. Toward the service, an unknown value falls back to rectangular.
 * Back from the service, an unknown value throws CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<MeasurementConfigWindowType, WindowTypeType>
    {
        /// <summary>
        /// Only ServiceToBusiness uses this message, because BusinessToService has no throwing
        /// branch.
        /// </summary>
        private const string NotDefined = "Not defined window type";

        protected override WindowTypeType BusinessToService(IEntityTranslatorService service, MeasurementConfigWindowType value)
        {
            switch (value)
            {
                case MeasurementConfigWindowType.Hamming:
                    return WindowTypeType.hamming;
                case MeasurementConfigWindowType.Hanning:
                    return WindowTypeType.hann;
                case MeasurementConfigWindowType.Rectangular:
                    return WindowTypeType.rectangular;
                // Any unnamed value becomes rectangular, so this direction never throws; after a
                // round trip such a value comes back as Rectangular, not as the value that was
                // sent.
                default:
                    return WindowTypeType.rectangular;
            }
        }

        protected override MeasurementConfigWindowType ServiceToBusiness(IEntityTranslatorService service, WindowTypeType value)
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
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
