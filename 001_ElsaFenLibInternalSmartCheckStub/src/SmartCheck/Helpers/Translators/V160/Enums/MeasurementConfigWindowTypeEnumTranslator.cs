/*
 * Maps the window type between the business enumeration and the V160 service enumeration, with one
 * switch for each direction. The two directions treat unknown input differently. Going to the
 * service, any unlisted business value becomes rectangular. Coming back, an unlisted service value
 * throws CommunicationTranslatorException. Hanning pairs with the service member hann.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<MeasurementConfigWindowType, MeasurementConfigDetailsXmlTypeWindowType>
    {
        private const string NotDefined = "Not defined window type";

        protected override MeasurementConfigDetailsXmlTypeWindowType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasurementConfigWindowType value)
        {
            switch (value)
            {
                case MeasurementConfigWindowType.Hamming:
                    return MeasurementConfigDetailsXmlTypeWindowType.hamming;
                case MeasurementConfigWindowType.Hanning:
                    return MeasurementConfigDetailsXmlTypeWindowType.hann;
                case MeasurementConfigWindowType.Rectangular:
                    return MeasurementConfigDetailsXmlTypeWindowType.rectangular;
                // Any value outside the three cases, such as an undefined integer cast to the
                // enum, is sent as rectangular instead of failing, so it cannot be told apart from
                // a real Rectangular.
                default:
                    return MeasurementConfigDetailsXmlTypeWindowType.rectangular;
            }
        }

        protected override MeasurementConfigWindowType ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasurementConfigDetailsXmlTypeWindowType value)
        {
            switch (value)
            {
                case MeasurementConfigDetailsXmlTypeWindowType.hamming:
                    return MeasurementConfigWindowType.Hamming;
                case MeasurementConfigDetailsXmlTypeWindowType.hann:
                    return MeasurementConfigWindowType.Hanning;
                case MeasurementConfigDetailsXmlTypeWindowType.rectangular:
                    return MeasurementConfigWindowType.Rectangular;
                default:
                    // Only this direction uses NotDefined: a service value other than hamming,
                    // hann or rectangular stops translation here.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
