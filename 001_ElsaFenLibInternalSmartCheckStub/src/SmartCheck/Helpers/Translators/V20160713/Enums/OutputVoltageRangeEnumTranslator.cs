/*
 * Converts the business output voltage range enum to and from the service enum in both directions.
 * Only one pairing is supported, 0 to 10 V, and anything else throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.OutputVoltageRange, OutputVoltageRangeType>
    {
        private const string NotDefined = "Not defined output voltage range";

        protected override OutputVoltageRangeType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, Basics.Enumerations.OutputVoltageRange value)
        {
            // Only the 0 to 10 V member is mapped. Any other member, or a numeric value cast to
            // the enum, falls through to the throw.
            if (value == Basics.Enumerations.OutputVoltageRange.OutputVoltage0To10V)
                return OutputVoltageRangeType.Item0_10V;

            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override Basics.Enumerations.OutputVoltageRange ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, OutputVoltageRangeType value)
        {
            // The reverse direction accepts only Item0_10V, so a round trip returns the original
            // business member.
            if (value == OutputVoltageRangeType.Item0_10V)
                return Basics.Enumerations.OutputVoltageRange.OutputVoltage0To10V;

            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
