/*
 * Converts the save-settings choice between SaveSettingsChoice and the service enum
 * ItemChoiceType2. AlwaysSave, DoNotSave and Time map to same-named members in both directions.
 * Any other value raises CommunicationTranslatorException with the shared message.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    public class SaveSettingsChoiceTypeEnumTranslator : EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType2>
    {
        private const string NotDefined = "Not defined save settings type";
        
        /// <summary>
        /// Returns the same-named ItemChoiceType2 member; for example, Time gives
        /// ItemChoiceType2.Time.
        /// </summary>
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
            }
            // Reached only by a SaveSettingsChoice outside the three named members.
            throw new CommunicationTranslatorException(NotDefined);
        }

        /// <summary>
        /// Inverse mapping. Adding a choice means adding it to both switches so that a round trip
        /// still returns the starting value.
        /// </summary>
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
            }
            // Any ItemChoiceType2 outside the three named members fails here.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
