/*
 * Converts repetition units between RepetitionChoice and ItemChoiceType1 in both directions. Five
 * units are paired by identical name: Minutes, Hours, Days, Weeks and Months. The two switches
 * list the same pairs in opposite directions, so a unit converted to the service type and back
 * comes out unchanged. Values outside these five throw CommunicationTranslatorException in either
 * direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the repetition type representation
    /// </summary>
    public class RepetitionChoiceEnumTranslator : EntityMapperTranslator<RepetitionChoice, ItemChoiceType1>
    {
        /// <summary>
        /// Both default branches throw with this message.
        /// </summary>
        private const string NotDefined = "Not defined repetition type";

        /// <inheritdoc />
        protected override ItemChoiceType1 BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
        {
            // Cases match by member name, so the order of the cases and the numbering of either
            // enum do not affect the result; for example Weeks always becomes
            // ItemChoiceType1.Weeks.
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
                    // Any RepetitionChoice value without a case lands here, including an integer
                    // cast to the enum.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType1 value)
        {
            // This is the inverse of BusinessToService; a unit added to one switch but not the
            // other converts one way and throws on return.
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
                    // An unlisted ItemChoiceType1 value throws rather than defaulting to a unit.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
