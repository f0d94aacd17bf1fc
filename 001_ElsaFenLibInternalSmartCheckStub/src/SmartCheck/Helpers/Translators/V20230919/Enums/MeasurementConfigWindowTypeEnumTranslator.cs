/*
 * Translates measurement window types between the library's MeasurementConfigWindowType
 * enumeration and the SmartCheckV20230919 WindowTypeType enumeration. The two directions handle
 * unknown values differently. Sending to the service never throws: Hamming, Hanning and
 * Rectangular map directly, and every other value becomes rectangular. Reading from the service
 * maps hamming, hann and rectangular back and throws CommunicationTranslatorException for anything
 * else.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.MeasurementConfigWindowType,
                                                                 SmartCheckStub.SmartCheckV20230919.WindowTypeType>
    {
        /// <summary>
        /// Only ServiceToBusiness uses this message, since BusinessToService has no branch that
        /// throws.
        /// </summary>
        private const string NotDefined = "Not defined window type";

        protected override SmartCheckStub.SmartCheckV20230919.WindowTypeType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            Basics.Enumerations.MeasurementConfigWindowType value)
        {
            // Library to service. Hanning pairs with the service member hann, whose name differs.
            // An unknown value, for example an integer cast to MeasurementConfigWindowType, is
            // sent as rectangular, so after a round trip it comes back as Rectangular rather than
            // as the value that went out.
            switch (value)
            {
                case Basics.Enumerations.MeasurementConfigWindowType.Hamming:
                    return SmartCheckStub.SmartCheckV20230919.WindowTypeType.hamming;

                case Basics.Enumerations.MeasurementConfigWindowType.Hanning:
                    return SmartCheckStub.SmartCheckV20230919.WindowTypeType.hann;

                case Basics.Enumerations.MeasurementConfigWindowType.Rectangular:
                    return SmartCheckStub.SmartCheckV20230919.WindowTypeType.rectangular;

                default:
                    return SmartCheckStub.SmartCheckV20230919.WindowTypeType.rectangular;
            }
        }

        protected override ElsaFen.LibInternal.Basics.Enumerations.MeasurementConfigWindowType ServiceToBusiness(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckStub.SmartCheckV20230919.WindowTypeType value)
        {
            // Service to library. Any WindowTypeType value without a case here throws, so this
            // direction is strict where BusinessToService falls back to rectangular.
            switch (value)
            {
                case SmartCheckStub.SmartCheckV20230919.WindowTypeType.hamming:
                    return ElsaFen.LibInternal.Basics.Enumerations.MeasurementConfigWindowType.Hamming;

                case SmartCheckStub.SmartCheckV20230919.WindowTypeType.hann:
                    return ElsaFen.LibInternal.Basics.Enumerations.MeasurementConfigWindowType.Hanning;

                case SmartCheckStub.SmartCheckV20230919.WindowTypeType.rectangular:
                    return ElsaFen.LibInternal.Basics.Enumerations.MeasurementConfigWindowType.Rectangular;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
