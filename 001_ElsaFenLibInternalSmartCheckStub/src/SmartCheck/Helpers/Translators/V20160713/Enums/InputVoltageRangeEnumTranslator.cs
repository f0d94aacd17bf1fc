/*
 * Maps input voltage ranges between the business InputVoltageRange enum and the service
 * InputVoltageRangeType enum in both directions. The four pairs are InputVoltage0To10V with
 * Item0_10V, InputVoltage0To24V with Item0_24V, InputVoltage1V5 with Item1V5, and InputVoltageV5
 * with Item5V. Both switches list the same pairs, so a round trip returns the original value.
 * Anything outside these pairs throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using SmartCheckV20160713 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class InputVoltageRangeEnumTranslator :
        EntityMapperTranslator<InputVoltageRange, SmartCheckV20160713.InputVoltageRangeType>
    {
        #region Error constants .....................................................
        /// <summary>
        /// Both switches use this one message, and it names neither the failing value nor the
        /// direction.
        /// </summary>
        private const string NotDefined = "Not defined voltage range";
        #endregion

        protected override SmartCheckV20160713.InputVoltageRangeType BusinessToService(IEntityTranslatorService service,
                                                                           InputVoltageRange value)
        {
            switch (value)
            {
                case InputVoltageRange.InputVoltage0To10V:
                    return SmartCheckV20160713.InputVoltageRangeType.Item0_10V;
                case InputVoltageRange.InputVoltage0To24V:
                    return SmartCheckV20160713.InputVoltageRangeType.Item0_24V;
                case InputVoltageRange.InputVoltage1V5:
                    return SmartCheckV20160713.InputVoltageRangeType.Item1V5;
                case InputVoltageRange.InputVoltageV5:
                    // The member names differ on this pair, InputVoltageV5 against Item5V, so the
                    // pairing depends on this case and its mirror below rather than on matching
                    // names.
                    return SmartCheckV20160713.InputVoltageRangeType.Item5V;
                default:
                    // An integer cast to InputVoltageRange that matches none of the four members
                    // ends here.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override InputVoltageRange ServiceToBusiness(IEntityTranslatorService service,
                                                                         SmartCheckV20160713.InputVoltageRangeType value)
        {
            switch (value)
            {
                case SmartCheckV20160713.InputVoltageRangeType.Item0_10V:
                    return InputVoltageRange.InputVoltage0To10V;
                case SmartCheckV20160713.InputVoltageRangeType.Item0_24V:
                    return InputVoltageRange.InputVoltage0To24V;
                case SmartCheckV20160713.InputVoltageRangeType.Item1V5:
                    return InputVoltageRange.InputVoltage1V5;
                case SmartCheckV20160713.InputVoltageRangeType.Item5V:
                    return InputVoltageRange.InputVoltageV5;
                default:
                    // A member added to either enum needs a case in both switches, or translating
                    // it throws here or in the switch above.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
