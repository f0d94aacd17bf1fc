/*
 * Maps the analog output voltage range between the business OutputVoltageRange enum and the
 * SmartCheckV20181030 OutputVoltageRangeType contract enum. Only the 0 to 10 V range is mapped, to
 * Item0_10V and back, and any other value in either direction raises
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
#line hidden
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<OutputVoltageRange, SmartCheckV20181030.OutputVoltageRangeType>
    {
        private const string NotDefined = @"Not defined output voltage range";

        /// <summary>
        /// With a single case, every business member other than OutputVoltage0To10V fails here, so
        /// a new range needs a case in both overrides.
        /// </summary>
        protected override SmartCheckV20181030.OutputVoltageRangeType BusinessToService(IEntityTranslatorService service, OutputVoltageRange value)
        {
            switch (value)
            {
                case OutputVoltageRange.OutputVoltage0To10V:
                    return SmartCheckV20181030.OutputVoltageRangeType.Item0_10V;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

        /// <summary>
        /// Item0_10V is the only contract value accepted; every other value throws.
        /// </summary>
        protected override OutputVoltageRange ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20181030.OutputVoltageRangeType value)
        {
            switch (value)
            {
                case SmartCheckV20181030.OutputVoltageRangeType.Item0_10V:
                    return OutputVoltageRange.OutputVoltage0To10V;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

    }
}
