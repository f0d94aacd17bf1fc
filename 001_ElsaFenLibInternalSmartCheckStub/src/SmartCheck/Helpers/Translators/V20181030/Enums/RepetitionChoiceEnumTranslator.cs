/*
 * Converts repetition units (minutes, hours, days, weeks, months) between the business
 * RepetitionChoice enum and the service's ItemChoiceType1, with one switch per direction. The
 * order of the cases does not follow unit size and has no effect, because each case matches
 * exactly one value. Unlisted values in either direction throw CommunicationTranslatorException
 * rather than defaulting.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class RepetitionChoiceEnumTranslator : EntityMapperTranslator<RepetitionChoice, ItemChoiceType1>
    {
        private const string NotDefined = "Not defined repetition type";

        /// <summary>
        /// Each of the five cases returns the member with the same name, for example
        /// RepetitionChoice.Weeks becomes ItemChoiceType1.Weeks. The match is by member, not by
        /// underlying integer value.
        /// </summary>
        protected override ItemChoiceType1 BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
        {
            switch (value)
            {
                case RepetitionChoice.Days:
                    return ItemChoiceType1.Days;
                case RepetitionChoice.Hours:
                    return ItemChoiceType1.Hours;
                case RepetitionChoice.Minutes:
                    return ItemChoiceType1.Minutes;
                case RepetitionChoice.Weeks:
                    return ItemChoiceType1.Weeks;
                case RepetitionChoice.Months:
                    return ItemChoiceType1.Months;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// This is the inverse of BusinessToService over the same five units, so
        /// ItemChoiceType1.Months comes back as RepetitionChoice.Months.
        /// </summary>
        protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType1 value)
        {
            switch (value)
            {
                case ItemChoiceType1.Days:
                    return RepetitionChoice.Days;
                case ItemChoiceType1.Hours:
                    return RepetitionChoice.Hours;
                case ItemChoiceType1.Minutes:
                    return RepetitionChoice.Minutes;
                case ItemChoiceType1.Weeks:
                    return RepetitionChoice.Weeks;
                case ItemChoiceType1.Months:
                    return RepetitionChoice.Months;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
