/*
 * Converts the save-settings option between the business SaveSettingsChoice enum and the service's
 * ItemChoiceType2, mapping AlwaysSave, DoNotSave and Time to the member with the same name in each
 * direction. The two switches must stay in step: a member added to only one side translates in one
 * direction and throws CommunicationTranslatorException in the other.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class SaveSettingsChoiceTypeEnumTranslator : EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType2>
    {
        private const string NotDefined = "Not defined save settings type";

        protected override ItemChoiceType2 BusinessToService(IEntityTranslatorService service, SaveSettingsChoice value)
        {
            switch (value)
            {
                case SaveSettingsChoice.AlwaysSave:
                    return ItemChoiceType2.AlwaysSave;
                case SaveSettingsChoice.DoNotSave:
                    return ItemChoiceType2.DoNotSave;
                case SaveSettingsChoice.Time:
                    return ItemChoiceType2.Time;
                default:
                    // An unmatched SaveSettingsChoice throws rather than falling back to DoNotSave
                    // or any other option.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SaveSettingsChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType2 value)
        {
            switch (value)
            {
                case ItemChoiceType2.AlwaysSave:
                    return SaveSettingsChoice.AlwaysSave;
                case ItemChoiceType2.DoNotSave:
                    return SaveSettingsChoice.DoNotSave;
                case ItemChoiceType2.Time:
                    return SaveSettingsChoice.Time;
                default:
                    // The same rule holds on the return path: unmatched ItemChoiceType2 values
                    // throw.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
