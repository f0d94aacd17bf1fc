using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using ItemChoiceType2 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.ItemChoiceType2;
using SaveSettingsChoice = ElsaFen.LibInternal.Basics.Enumerations.SaveSettingsChoice;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Encapsulate the conversion part for <see cref="SaveSettingsChoice"/> enumeration
    /// </summary>
    public class SaveSettingsChoiceTypeEnumTranslator : EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType2>
    {
        #region Private members
        /// <summary>
        /// Error text in case of something not defined
        /// </summary>
        private const string NotDefined = "Not defined save settings type";
        #endregion Private members

        #region Protected members for EntityMapperTranslator
        /// <summary>
        /// From Business to Service
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override ItemChoiceType2 BusinessToService(IEntityTranslatorService service, SaveSettingsChoice value)
        {
            // ItemChoiceType2 is the contract type that selects the save policy; Time is passed on
            // as a policy kind only, no time value is handled here.
            switch (value)
            {
                case SaveSettingsChoice.AlwaysSave:
                    return ItemChoiceType2.AlwaysSave;
                case SaveSettingsChoice.DoNotSave:
                    return ItemChoiceType2.DoNotSave;
                case SaveSettingsChoice.Time:
                    return ItemChoiceType2.Time;
                default:
                    // Unknown save policies throw, so none is ever sent to the device as a default
                    // policy.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// From Service to Business
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override SaveSettingsChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType2 value)
        {
            // The inverse of BusinessToService; the three policies must stay paired in both
            // methods.
            switch (value)
            {
                case ItemChoiceType2.AlwaysSave:
                    return SaveSettingsChoice.AlwaysSave;
                case ItemChoiceType2.DoNotSave:
                    return SaveSettingsChoice.DoNotSave;
                case ItemChoiceType2.Time:
                    return SaveSettingsChoice.Time;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        #endregion Protected members for EntityMapperTranslator
    }
}
