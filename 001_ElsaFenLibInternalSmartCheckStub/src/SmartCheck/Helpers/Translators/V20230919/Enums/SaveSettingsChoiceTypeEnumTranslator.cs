/*
 * Translates when settings are saved between the business SaveSettingsChoice enumeration and the
 * service ItemChoiceType2 enumeration. AlwaysSave, DoNotSave and Time map to same-named members on
 * the other side and back, so a value survives a round trip. Any other value throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class SaveSettingsChoiceTypeEnumTranslator: EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType2>
    {
        private const string NotDefined = "Not defined save settings type";

        protected override ItemChoiceType2 BusinessToService(IEntityTranslatorService service, SaveSettingsChoice value)
        {
            switch (value)
            {
                case SaveSettingsChoice.AlwaysSave: return ItemChoiceType2.AlwaysSave;
                case SaveSettingsChoice.DoNotSave: return ItemChoiceType2.DoNotSave;
                // Only the Time choice itself is carried. The method returns the enumeration
                // member alone, with no time value.
                case SaveSettingsChoice.Time: return ItemChoiceType2.Time;
                default: throw new CommunicationTranslatorException(NotDefined);
            }

        }

        protected override SaveSettingsChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType2 value)
        {
            switch (value)
            {
                case ItemChoiceType2.AlwaysSave:return SaveSettingsChoice.AlwaysSave;
                case ItemChoiceType2.DoNotSave: return SaveSettingsChoice.DoNotSave;
                case ItemChoiceType2.Time: return SaveSettingsChoice.Time;
                // Keep this list in step with BusinessToService. A member paired in only one
                // direction converts out but fails on the way back.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
