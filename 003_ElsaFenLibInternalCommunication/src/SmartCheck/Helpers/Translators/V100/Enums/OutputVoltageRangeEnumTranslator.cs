/*
 * Converts output voltage ranges between the business enumeration OutputVoltageRange and the V100
 * contract enumeration OutputVoltageRangeType. A single range, 0 to 10 V, is mapped in each
 * direction, so either method returns that one member or throws CommunicationTranslatorException
 * with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<OutputVoltageRange, OutputVoltageRangeType>
    {
        private const string NotDefined = @"Not defined output voltage range";

        /// <inheritdoc/>
        protected override OutputVoltageRangeType BusinessToService(IEntityTranslatorService service, OutputVoltageRange value)
        {
            // Supporting a further voltage range needs a case in this switch and the matching case
            // in ServiceToBusiness. Without both, that range translates in one direction and
            // throws in the other.
            switch (value)
            {
                case OutputVoltageRange.OutputVoltage0To10V:
                    return OutputVoltageRangeType.Item0_10V;
                default:
                    // Every value other than OutputVoltage0To10V throws.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override OutputVoltageRange ServiceToBusiness(IEntityTranslatorService service, OutputVoltageRangeType value)
        {
            // Item0_10V is the only contract value that yields a result; every other contract
            // value reaches default.
            switch (value)
            {
                case OutputVoltageRangeType.Item0_10V:
                    return OutputVoltageRange.OutputVoltage0To10V;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
