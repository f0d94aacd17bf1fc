/*
 * Translates window types between the business MeasurementConfigWindowType enum and the service
 * WindowTypeType enum. The two directions differ: outbound, any unrecognized value becomes
 * rectangular, while inbound, an unrecognized value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<MeasurementConfigWindowType, WindowTypeType>
    {
        private const string NotDefined = "Not defined window type";

        protected override WindowTypeType BusinessToService(IEntityTranslatorService service, MeasurementConfigWindowType value)
        {
            switch (value)
            {
                case MeasurementConfigWindowType.Hamming:
                    return WindowTypeType.hamming;
                // The names differ across the boundary: business Hanning pairs with service hann.
                case MeasurementConfigWindowType.Hanning:
                    return WindowTypeType.hann;
                case MeasurementConfigWindowType.Rectangular:
                    return WindowTypeType.rectangular;
                default:
                    // Unlike the other default in this file, this one returns a value instead of
                    // throwing, so BusinessToService never raises. An undefined value such as
                    // (MeasurementConfigWindowType)7 is sent as rectangular and reads back as
                    // Rectangular.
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
