
/*
 * Translates the repetition unit between the business enum RepetitionChoice and the service enum
 * ItemChoiceType1, covering Minutes, Hours, Days, Weeks and Months in both directions. Each method
 * is a switch that pairs members of equal name, so RepetitionChoice.Weeks becomes
 * ItemChoiceType1.Weeks and comes back as RepetitionChoice.Weeks.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class RepetitionChoiceEnumTranslator : EntityMapperTranslator<RepetitionChoice, ItemChoiceType1>
    {
        private const string NotDefined = "Not defined repetition type";


        /// <summary>
        /// Only the unit is converted here. An unlisted value throws
        /// CommunicationTranslatorException with the repetition message rather than falling back to
        /// some default unit.
        /// </summary>
        protected override ItemChoiceType1 BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
        {
            switch (value)
            {
                case RepetitionChoice.Days: return ItemChoiceType1.Days;
                case RepetitionChoice.Hours: return ItemChoiceType1.Hours;
                case RepetitionChoice.Minutes: return ItemChoiceType1.Minutes;
                case RepetitionChoice.Weeks: return ItemChoiceType1.Weeks;
                case RepetitionChoice.Months: return ItemChoiceType1.Months;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

        /// <summary>
        /// A new member on either enum must be added to both switches; otherwise that value reaches
        /// the default and throws in this direction.
        /// </summary>
        protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType1 value)
        {
            switch (value)
            {
                case ItemChoiceType1.Days: return RepetitionChoice.Days;
                case ItemChoiceType1.Hours: return RepetitionChoice.Hours;
                case ItemChoiceType1.Minutes: return RepetitionChoice.Minutes;
                case ItemChoiceType1.Weeks: return RepetitionChoice.Weeks;
                case ItemChoiceType1.Months: return RepetitionChoice.Months;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}
