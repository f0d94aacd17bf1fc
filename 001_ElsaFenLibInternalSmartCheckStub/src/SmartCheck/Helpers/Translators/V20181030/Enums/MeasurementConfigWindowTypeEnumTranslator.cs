/*
 * Converts between the business window-function enum and the SmartCheckV20181030 contract's
 * WindowTypeType in both directions, through the two overrides of EntityMapperTranslator. Hamming,
 * Hanning and Rectangular pair off one to one, with business Hanning carried as contract hann. The
 * two directions handle an unknown value differently: outgoing values fall back to rectangular,
 * while incoming ones raise CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
#line hidden
    public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<MeasurementConfigWindowType, SmartCheckV20181030.WindowTypeType>
    {
        /// <summary>
        /// Message for the exception raised only by ServiceToBusiness; BusinessToService never uses
        /// it.
        /// </summary>
        private const string NotDefined = @"Not defined window type";

        protected override SmartCheckV20181030.WindowTypeType BusinessToService(IEntityTranslatorService service, MeasurementConfigWindowType value)
        {
            switch (value)
            {
                case MeasurementConfigWindowType.Hamming:
                    return SmartCheckV20181030.WindowTypeType.hamming;

                case MeasurementConfigWindowType.Hanning:
                    return SmartCheckV20181030.WindowTypeType.hann;

                case MeasurementConfigWindowType.Rectangular:
                    return SmartCheckV20181030.WindowTypeType.rectangular;

                // A business value not listed above is sent as rectangular rather than rejected,
                // so after a round trip it reads back as Rectangular, not as the value that was
                // sent.
                default:
                    return SmartCheckV20181030.WindowTypeType.rectangular;

            }
        }

        protected override MeasurementConfigWindowType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20181030.WindowTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20181030.WindowTypeType.hamming:
                    return MeasurementConfigWindowType.Hamming;

                case SmartCheckV20181030.WindowTypeType.hann:
                    return MeasurementConfigWindowType.Hanning;

                case SmartCheckV20181030.WindowTypeType.rectangular:
                    return MeasurementConfigWindowType.Rectangular;

                // A contract value outside the three members, such as an integer cast into the
                // enum, ends here and raises the exception.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

    }
}
