/*
 * Converts the save-settings choice between the business SaveSettingsChoice and the service-side
 * ItemChoiceType1, covering AlwaysSave, DoNotSave and Time. The two switches list the same pairs,
 * so a round trip returns the starting value. Anything else throws a
 * CommunicationTranslatorException with NotDefined. ItemChoiceType1 is a different type from the
 * ItemChoiceType that RepetitionChoiceEnumTranslator maps.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// [Data Transfer Object] Translator implementation, which translates an instance of SaveSettingsChoice.
    /// </summary>
    public class SaveSettingsChoiceTypeEnumTranslator : EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType1>
    {
        private const string NotDefined = "Not defined save settings type";
        /// <summary>
        /// Only the choice itself is translated; no time value passes through this method. For
        /// example, Time becomes ItemChoiceType1.Time.
        /// </summary>
        protected override ItemChoiceType1 BusinessToService(IEntityTranslatorService service, SaveSettingsChoice value)
        {
            switch (value)
            {
                case SaveSettingsChoice.AlwaysSave: return ItemChoiceType1.AlwaysSave;
                case SaveSettingsChoice.DoNotSave: return ItemChoiceType1.DoNotSave;
                case SaveSettingsChoice.Time: return ItemChoiceType1.Time;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SaveSettingsChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType1 value)
        {
            switch (value)
            {
                case ItemChoiceType1.AlwaysSave: return SaveSettingsChoice.AlwaysSave;
                case ItemChoiceType1.DoNotSave: return SaveSettingsChoice.DoNotSave;
                case ItemChoiceType1.Time: return SaveSettingsChoice.Time;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

    }
}
