/*
 * Converts the unit of a repetition interval between the business enumeration RepetitionChoice and
 * the V100 contract enumeration ItemChoiceType. Days, Hours and Minutes map one to one with
 * same-named members in both directions. Each switch throws CommunicationTranslatorException with
 * NotDefined for any other value. Only the unit is translated here, not an interval length.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class RepetitionChoiceEnumTranslator: EntityMapperTranslator<RepetitionChoice, ItemChoiceType>
    {
        private const string NotDefined = @"Not defined repetition type";

        /// <inheritdoc/>
        protected override ItemChoiceType BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
        {
            // Each of the three units is matched by member. A RepetitionChoice without a case
            // here, such as a value cast from an unmapped integer, throws.
            switch (value)
            {
                case RepetitionChoice.Days:
                    return ItemChoiceType.Days;
                case RepetitionChoice.Hours:
                    return ItemChoiceType.Hours;
                case RepetitionChoice.Minutes:
                    return ItemChoiceType.Minutes;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType value)
        {
            // Mirror of BusinessToService, so ItemChoiceType.Hours goes back to
            // RepetitionChoice.Hours, and a round trip returns the starting unit.
            switch (value)
            {
                case ItemChoiceType.Days:
                    return RepetitionChoice.Days;
                case ItemChoiceType.Hours:
                    return RepetitionChoice.Hours;
                case ItemChoiceType.Minutes:
                    return RepetitionChoice.Minutes;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
