/*
 * Translates the unit of a repetition interval between the business RepetitionChoice enumeration
 * and the service ItemChoiceType enumeration. Five units are paired one to one: Minutes, Hours,
 * Days, Weeks and Months. The reverse switch lists the same five, so a value survives a round
 * trip. Any other value throws CommunicationTranslatorException with one shared message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    /// <summary>
    /// ItemChoiceType is the service type for repetition units.
    /// SaveSettingsChoiceTypeEnumTranslator in this folder uses ItemChoiceType2, so the two service
    /// types must not be swapped.
    /// </summary>
    public class RepetitionChoiceEnumTranslator: EntityMapperTranslator<RepetitionChoice, ItemChoiceType>
    {
        private const string NotDefined = "Not defined repetition type";

        protected override ItemChoiceType BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
        {
            switch (value)
            {
                case RepetitionChoice.Days: return ItemChoiceType.Days;
                case RepetitionChoice.Hours: return ItemChoiceType.Hours;
                case RepetitionChoice.Minutes: return ItemChoiceType.Minutes;
                case RepetitionChoice.Weeks:return ItemChoiceType.Weeks;
                case RepetitionChoice.Months: return ItemChoiceType.Months;
                // Values outside the five units, for example an integer cast into
                // RepetitionChoice, throw here rather than falling back to a default unit.
                default: throw new CommunicationTranslatorException(NotDefined);
            }

        }

        protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType value)
        {
            switch (value)
            {
                case ItemChoiceType.Days:return RepetitionChoice.Days;
                case ItemChoiceType.Hours: return RepetitionChoice.Hours;
                case ItemChoiceType.Minutes: return RepetitionChoice.Minutes;
                case ItemChoiceType.Weeks: return RepetitionChoice.Weeks;
                case ItemChoiceType.Months: return RepetitionChoice.Months;
                // A service unit with no case, such as one added to ItemChoiceType, stops
                // translation here. It does not map to the nearest unit.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
