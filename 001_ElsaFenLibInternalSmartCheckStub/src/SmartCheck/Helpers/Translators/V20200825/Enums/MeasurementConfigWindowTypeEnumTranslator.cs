/*
 * Translates the measurement window type between business and service enumerations, pairing
 * Hamming, Hanning and Rectangular with hamming, hann and rectangular. Unlike the reverse
 * direction, the outgoing switch never throws.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<MeasurementConfigWindowType, WindowTypeType>
    {
        /// <summary>
        /// Only ServiceToBusiness uses this message, because BusinessToService has no throwing
        /// branch.
        /// </summary>
        private const string NotDefined = "Not defined window type";

        /// <summary>
        /// Any business value without a case falls back to rectangular rather than failing. An
        /// unrecognized window is therefore sent as rectangular and comes back as Rectangular on
        /// the reverse path.
        /// </summary>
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
                default:
                    return WindowTypeType.rectangular;
            }

        }

        /// <summary>
        /// An unknown service value throws here, which makes this direction stricter than the
        /// outgoing one.
        /// </summary>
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
