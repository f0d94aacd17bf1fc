
/*
 * Maps the save-settings policy between the business enum SaveSettingsChoice and the service enum
 * ItemChoiceType2, with one switch per direction over AlwaysSave, DoNotSave and Time.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class SaveSettingsChoiceTypeEnumTranslator : EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType2>
    {
        /// <summary>
        /// One message serves both directions.
        /// </summary>
        private const string NotDefined = "Not defined save settings type";


        /// <summary>
        /// Only the choice itself is translated; Time maps to ItemChoiceType2.Time, and no time
        /// value travels with it through this method.
        /// </summary>
        protected override ItemChoiceType2 BusinessToService(IEntityTranslatorService service, SaveSettingsChoice value)
        {
            switch (value)
            {
                case SaveSettingsChoice.AlwaysSave : return ItemChoiceType2.AlwaysSave;
                case SaveSettingsChoice.DoNotSave : return ItemChoiceType2.DoNotSave;
                case SaveSettingsChoice.Time : return ItemChoiceType2.Time;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

        /// <summary>
        /// Mirror of BusinessToService. The three members pair by name, so a round trip keeps the
        /// value, and any other value throws CommunicationTranslatorException with the save
        /// settings message.
        /// </summary>
        protected override SaveSettingsChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType2 value)
        {
            switch (value)
            {
                case ItemChoiceType2.AlwaysSave: return SaveSettingsChoice.AlwaysSave;
                case ItemChoiceType2.DoNotSave: return SaveSettingsChoice.DoNotSave;
                case ItemChoiceType2.Time: return SaveSettingsChoice.Time;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}
