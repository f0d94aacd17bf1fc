/*
 * Converts repetition units between the business RepetitionChoice enum and the service
 * ItemChoiceType enum, with one override for each direction, matching members by name. Both
 * directions cover the same five units (Days, Hours, Minutes, Weeks and Months), so a value taken
 * across and back returns unchanged. Any other value, such as an integer cast to either enum, is
 * rejected with a CommunicationTranslatorException rather than mapped to a default.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class RepetitionChoiceEnumTranslator : EntityMapperTranslator<RepetitionChoice, ItemChoiceType>
    {
        /// <summary>
        /// Both directions share this message, so the exception does not say which side held the
        /// unmatched value.
        /// </summary>
        private const string NotDefined = "Not defined repetition type";
        protected override ItemChoiceType BusinessToService(IEntityTranslatorService service,
            RepetitionChoice value)
        {
            switch (value)
            {
                case RepetitionChoice.Days:
                    return ItemChoiceType.Days;
                case RepetitionChoice.Hours:
                    return ItemChoiceType.Hours;
                case RepetitionChoice.Minutes:
                    return ItemChoiceType.Minutes;
                case RepetitionChoice.Weeks:
                    return ItemChoiceType.Weeks;
                case RepetitionChoice.Months:
                    return ItemChoiceType.Months;
                default:
                    // Stops the translation instead of guessing a unit, so the caller gets no
                    // partial result.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service,
            ItemChoiceType value)
        {
            switch (value)
            {
                case ItemChoiceType.Days:
                    return RepetitionChoice.Days;
                case ItemChoiceType.Hours:
                    return RepetitionChoice.Hours;
                case ItemChoiceType.Minutes:
                    return RepetitionChoice.Minutes;
                case ItemChoiceType.Weeks:
                    return RepetitionChoice.Weeks;
                case ItemChoiceType.Months:
                    return RepetitionChoice.Months;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
