/*
 * Converts the repetition unit between RepetitionChoice and the service enum ItemChoiceType1. The
 * five units Days, Hours, Minutes, Weeks and Months map to same-named members in both directions,
 * so for example Weeks → ItemChoiceType1.Weeks → Weeks round-trips unchanged. Any unmatched value
 * throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// ItemChoiceType1 is the service-side type. Only the five listed members are translated; any
    /// other member it may hold is rejected.
    /// </summary>
    public class RepetitionChoiceEnumTranslator : EntityMapperTranslator<RepetitionChoice, ItemChoiceType1>
    {
        private const string NotDefined = "Not defined repetition type";
        
        protected override ItemChoiceType1 BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
        {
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
            }
            // Reached only by a RepetitionChoice outside the five units, such as an integer cast
            // to the enum.
            throw new CommunicationTranslatorException(NotDefined);
        }

        /// <summary>
        /// This is the inverse of BusinessToService, so adding a unit means adding a case to both
        /// switches, or the round trip breaks in one direction.
        /// </summary>
        protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType1 value)
        {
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
            }
            // An ItemChoiceType1 outside the five units fails here instead of being mapped to a
            // default unit.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
