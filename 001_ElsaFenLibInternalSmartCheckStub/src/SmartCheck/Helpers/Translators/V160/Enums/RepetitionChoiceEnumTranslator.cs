/*
 * Converts the unit of a repetition interval between the business RepetitionChoice and the
 * service-side ItemChoiceType, supporting days, hours and minutes. The service type here is
 * ItemChoiceType, not the ItemChoiceType1 that SaveSettingsChoiceTypeEnumTranslator maps. Both
 * switches list the same three pairs. Other values throw a CommunicationTranslatorException with
 * NotDefined.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// [Data Transfer Object] Translator implementation, which translates an instance of RepetitionChoice.
    /// </summary>
    public class RepetitionChoiceEnumTranslator : EntityMapperTranslator<RepetitionChoice, ItemChoiceType>
    {
        private const string NotDefined = "Not defined repetition type";
        /// <summary>
        /// Only the unit is translated, not any count of units. For example, Hours yields
        /// ItemChoiceType.Hours, which maps back to RepetitionChoice.Hours.
        /// </summary>
        protected override ItemChoiceType BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
        {
            switch (value)
            {
                case RepetitionChoice.Days: return ItemChoiceType.Days;
                case RepetitionChoice.Hours: return ItemChoiceType.Hours;
                case RepetitionChoice.Minutes: return ItemChoiceType.Minutes;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType value)
        {
            switch (value)
            {
                case ItemChoiceType.Days: return RepetitionChoice.Days;
                case ItemChoiceType.Hours: return RepetitionChoice.Hours;
                case ItemChoiceType.Minutes: return RepetitionChoice.Minutes;
                // A value naming no unit, such as a cast integer, throws rather than defaulting to
                // one of the three.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

    }
}
