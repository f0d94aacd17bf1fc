/*
 * Maps the save-settings choice between the business SaveSettingsChoice and the service
 * ItemChoiceType2, pairing AlwaysSave, DoNotSave and Time by name in both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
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
                // Time is carried over as a plain member. The methods receive only the enumeration
                // value, so nothing else about the setting passes through this translator.
                case SaveSettingsChoice.Time:
                    return ItemChoiceType2.Time;
                default:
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
                    // Values of ItemChoiceType2 other than the three listed cases throw
                    // CommunicationTranslatorException, so callers must be ready for this failure
                    // on input outside that set.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
