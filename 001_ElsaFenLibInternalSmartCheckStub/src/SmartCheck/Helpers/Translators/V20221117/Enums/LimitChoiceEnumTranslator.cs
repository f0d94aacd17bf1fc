/*
 * Converts the business LimitChoice enumeration to and from the service ItemChoiceType4, pairing
 * Days, Hours and Minutes by identical member names in both directions. A round trip returns the
 * starting member. Any other value throws CommunicationTranslatorException with the shared
 * message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class LimitChoiceEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.LimitChoice, ItemChoiceType4>
    {
        /// <summary>
        /// Both switches use this message, so the text does not tell which side held the unmapped
        /// value.
        /// </summary>
        private const string NotDefined = "Not defined limit type";

        protected override ItemChoiceType4 BusinessToService(IEntityTranslatorService service, Basics.Enumerations.LimitChoice value)
        {
            switch (value)
            {
                case LimitChoice.Days:
                    return ItemChoiceType4.Days;
                case LimitChoice.Hours:
                    return ItemChoiceType4.Hours;
                case LimitChoice.Minutes:
                    return ItemChoiceType4.Minutes;
                default:
                    // Only the three time units are mapped. Any other LimitChoice value, such as
                    // an integer cast into the enumeration, ends here rather than in a default
                    // unit.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.LimitChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType4 value)
        {
            switch (value)
            {
                case ItemChoiceType4.Days:
                    return LimitChoice.Days;
                case ItemChoiceType4.Hours:
                    return LimitChoice.Hours;
                case ItemChoiceType4.Minutes:
                    return LimitChoice.Minutes;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
