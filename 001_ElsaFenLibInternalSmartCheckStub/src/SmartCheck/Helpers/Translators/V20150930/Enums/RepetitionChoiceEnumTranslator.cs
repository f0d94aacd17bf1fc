/*
 * Translates the unit of a repetition interval between the business RepetitionChoice enum and the
 * service ItemChoiceType enum. Days, Hours and Minutes pair by name in both directions, and the
 * switches are inverse. Any other value throws CommunicationTranslatorException with NotDefined.
 * The service argument is not read.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// Translator for repetition choice
    /// </summary>        
    public class RepetitionChoiceEnumTranslator : EntityMapperTranslator<RepetitionChoice, ItemChoiceType>
    {
        /// <summary>
        /// Constant error : Not defined repetition choice.
        /// </summary>
        private const string NotDefined = "Not defined repetition type";
        /// <summary>
        /// Convert business entity into service entity.
        /// </summary>
        protected override
            ItemChoiceType BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
        {
            // Only three units are mapped. A RepetitionChoice member without a case here reaches
            // the default and throws, so any new member needs a case in both methods.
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

        /// <summary>
        /// Convert service entity into business entity.
        /// </summary>
        protected override
            RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType value)
        {
            // Reverse direction: for example, a received ItemChoiceType.Hours yields
            // RepetitionChoice.Hours.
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
