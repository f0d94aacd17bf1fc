/*
 * Translates the settings-save policy between SaveSettingsChoice and ItemChoiceType2 in both
 * directions, pairing AlwaysSave, DoNotSave and Time by identical name. The two switches are
 * mirror images, so a value converted one way and back is unchanged. Anything else throws
 * CommunicationTranslatorException in either direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the save choice representation
    /// </summary>
    public class SaveSettingsChoiceTypeEnumTranslator : EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType2>
    {
        /// <summary>
        /// Both default branches throw with this message.
        /// </summary>
        private const string NotDefined = "Not defined save settings type";

        /// <inheritdoc />
        protected override ItemChoiceType2 BusinessToService(IEntityTranslatorService service, SaveSettingsChoice value)
        {
            // Cases match by name, so the numbering of either enum does not matter; Time, for
            // example, becomes ItemChoiceType2.Time.
            switch (value)
            {
                case SaveSettingsChoice.AlwaysSave:
                    return ItemChoiceType2.AlwaysSave;
                case SaveSettingsChoice.DoNotSave:
                    return ItemChoiceType2.DoNotSave;
                case SaveSettingsChoice.Time:
                    return ItemChoiceType2.Time;
                default:
                    // Reached by any SaveSettingsChoice value without a case, such as an integer
                    // cast to the enum.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override SaveSettingsChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType2 value)
        {
            // This reverses the switch above; a new policy needs a case in both switches,
            // otherwise that direction throws.
            switch (value)
            {
                case ItemChoiceType2.AlwaysSave:
                    return SaveSettingsChoice.AlwaysSave;
                case ItemChoiceType2.DoNotSave:
                    return SaveSettingsChoice.DoNotSave;
                case ItemChoiceType2.Time:
                    return SaveSettingsChoice.Time;
                default:
                    // An unknown service value throws rather than defaulting to DoNotSave or
                    // AlwaysSave.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
