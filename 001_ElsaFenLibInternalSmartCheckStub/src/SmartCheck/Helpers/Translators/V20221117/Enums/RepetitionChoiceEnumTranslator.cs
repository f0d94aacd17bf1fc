/*
 * Converts repetition units between the business RepetitionChoice enumeration and the service
 * ItemChoiceType1 enumeration, in both directions, through the two EntityMapperTranslator
 * overrides. The aliases pin each name to its enum. Each of the five units (Days, Hours, Minutes,
 * Weeks, Months) maps to the service member of the same name, so a value sent out and read back
 * comes back unchanged. Any other value, such as an integer cast to either enum outside its named
 * members, throws CommunicationTranslatorException with the NotDefined text.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using ItemChoiceType1 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.ItemChoiceType1;
using RepetitionChoice = ElsaFen.LibInternal.Basics.Enumerations.RepetitionChoice;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Encapsulate the conversion part for <see cref="RepetitionChoice"/> enumeration
    /// </summary>
    public class RepetitionChoiceEnumTranslator : EntityMapperTranslator<RepetitionChoice, ItemChoiceType1>
    {
        #region Private members
        /// <summary>
        /// Error text in case of something not defined
        /// </summary>
        private const string NotDefined = "Not defined repetition type";
        #endregion Private members

        #region Protected members for EntityMapperTranslator
        /// <summary>
        /// From Business to Service
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override ItemChoiceType1 BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
        {
            // The mapping is by member name, not by numeric value, so the two enums may number
            // their members differently. A unit added to either enum needs a case here and in
            // ServiceToBusiness, or it reaches the default branch.
            switch (value)
            {
                case RepetitionChoice.Days:
                    return ItemChoiceType1.Days;
                case RepetitionChoice.Hours:
                    return ItemChoiceType1.Hours;
                case RepetitionChoice.Minutes:
                    return ItemChoiceType1.Minutes;
                case RepetitionChoice.Weeks:
                    return ItemChoiceType1.Weeks;
                case RepetitionChoice.Months:
                    return ItemChoiceType1.Months;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// From Service to Business
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType1 value)
        {
            // Mirror of BusinessToService: for example ItemChoiceType1.Weeks returns
            // RepetitionChoice.Weeks, and BusinessToService turns that back into
            // ItemChoiceType1.Weeks.
            switch (value)
            {
                case ItemChoiceType1.Days:
                    return RepetitionChoice.Days;
                case ItemChoiceType1.Hours:
                    return RepetitionChoice.Hours;
                case ItemChoiceType1.Minutes:
                    return RepetitionChoice.Minutes;
                case ItemChoiceType1.Weeks:
                    return RepetitionChoice.Weeks;
                case ItemChoiceType1.Months:
                    return RepetitionChoice.Months;
                // Unlisted values get no fallback unit; the exception stops the conversion
                // instead.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        #endregion Protected members for EntityMapperTranslator
    }
}
