/*
 * Translates the repetition unit between the business RepetitionChoice and the service
 * ItemChoiceType for five units: Minutes, Hours, Days, Weeks and Months. Each direction is a
 * switch with one case per unit and a default that throws CommunicationTranslatorException. A unit
 * added to either enumeration therefore needs a case in both switches before it can convert.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class RepetitionChoiceEnumTranslator : EntityMapperTranslator<RepetitionChoice, ItemChoiceType>
    {
        private const string NotDefined = "Not defined repetition type";

        protected override ItemChoiceType BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
        {
            switch (value)
            {
                // Matching is by member name, not by numeric value; for example
                // RepetitionChoice.Weeks goes to ItemChoiceType.Weeks regardless of where Weeks
                // sits in either declaration.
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
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType value)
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
                    // An ItemChoiceType value outside the five listed units is rejected here
                    // rather than being given a default unit.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
