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
            // The names differ between the two sides: Always maps to AlwaysSave and Period maps to
            // Time. The pairing is therefore only defined here.
            switch (value)
            {
                case SaveSettingsChoice.Always:
                    return ItemChoiceType1.AlwaysSave;
                case SaveSettingsChoice.DoNotSave:
                    return ItemChoiceType1.DoNotSave;
                case SaveSettingsChoice.Period:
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
            // This is the reverse mapping, so Time comes back as Period. Keep the three pairs
            // identical to BusinessToService.
            switch (value)
            {
                case ItemChoiceType1.AlwaysSave:
                    return SaveSettingsChoice.Always;
                case ItemChoiceType1.DoNotSave:
                    return SaveSettingsChoice.DoNotSave;
                case ItemChoiceType1.Time:
                    return SaveSettingsChoice.Period;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
