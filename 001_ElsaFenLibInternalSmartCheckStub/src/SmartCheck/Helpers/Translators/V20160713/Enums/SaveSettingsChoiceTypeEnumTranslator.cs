/*
 * Converts save-settings choices between the business SaveSettingsChoice enum and the service
 * ItemChoiceType1 enum, with one override for each direction, matching members by name. Both
 * directions cover the same three members (AlwaysSave, DoNotSave and Time), so a round trip leaves
 * the value unchanged. Any value outside those three throws CommunicationTranslatorException with
 * the shared message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class SaveSettingsChoiceTypeEnumTranslator : EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType1>        
    {
        private const string NotDefined = "Not defined save settings type";
        protected override ItemChoiceType1 BusinessToService(IEntityTranslatorService service,
            SaveSettingsChoice value)
        {
            switch (value)
            {
                case SaveSettingsChoice.AlwaysSave:
                    return ItemChoiceType1.AlwaysSave;
                case SaveSettingsChoice.DoNotSave:
                    return ItemChoiceType1.DoNotSave;
                case SaveSettingsChoice.Time:
                    return ItemChoiceType1.Time;
                default:
                    // An unmatched value, such as an integer cast to the enum, ends the
                    // translation here instead of falling back to DoNotSave or any other member.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SaveSettingsChoice ServiceToBusiness(IEntityTranslatorService service,
            ItemChoiceType1 value)
        {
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
