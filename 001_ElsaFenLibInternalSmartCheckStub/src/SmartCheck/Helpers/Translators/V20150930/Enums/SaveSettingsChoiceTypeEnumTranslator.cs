using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// Translator for save settings choice
    /// </summary>        
    public class SaveSettingsChoiceTypeEnumTranslator : EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType1>
    {
        /// <summary>
        /// Constant error : Not defined save settings type.
        /// </summary>
        private const string NotDefined = "Not defined save settings type";
        /// <summary>
        /// Convert business entity into service entity.
        /// </summary>
        protected override
            ItemChoiceType1 BusinessToService(IEntityTranslatorService service, SaveSettingsChoice value)
        {
            // Both sides use the same three names; the pairing is still only defined here.
            switch (value)
            {
                case SaveSettingsChoice.AlwaysSave:
                    return ItemChoiceType1.AlwaysSave;
                case SaveSettingsChoice.DoNotSave:
                    return ItemChoiceType1.DoNotSave;
                case SaveSettingsChoice.Time:
                    return ItemChoiceType1.Time;
                // Any choice other than these three raises a translation error instead of
                // defaulting to a save mode.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert service entity into business entity.
        /// </summary>
        protected override
            SaveSettingsChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType1 value)
        {
            // This is the reverse mapping. Keep the three pairs identical to BusinessToService.
            switch (value)
            {
                case ItemChoiceType1.AlwaysSave:
                    return SaveSettingsChoice.AlwaysSave;
                case ItemChoiceType1.DoNotSave:
                    return SaveSettingsChoice.DoNotSave;
                case ItemChoiceType1.Time:
                    return SaveSettingsChoice.Time;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
