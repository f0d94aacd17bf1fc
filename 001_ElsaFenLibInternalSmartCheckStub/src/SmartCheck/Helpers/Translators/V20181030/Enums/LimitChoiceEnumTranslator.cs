/*
 * Maps LimitChoice to ItemChoiceType4 from the SmartCheckV20181030 namespace and back over three
 * pairs: Days, Hours and Minutes, each matched with the member of the same name. Both overrides
 * ignore the service argument and throw a CommunicationTranslatorException for any other value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class LimitChoiceEnumTranslator : EntityMapperTranslator<LimitChoice, ItemChoiceType4>
    {
        private const string NotDefined = "Not defined limit type";

        /// <summary>
        /// Hours gives ItemChoiceType4.Hours, and ServiceToBusiness turns that back into Hours.
        /// </summary>
        protected override ItemChoiceType4 BusinessToService(IEntityTranslatorService service, LimitChoice value)
        {
            switch (value)
            {
                case LimitChoice.Days:
                    return ItemChoiceType4.Days;
                case LimitChoice.Hours:
                    return ItemChoiceType4.Hours;
                case LimitChoice.Minutes:
                    return ItemChoiceType4.Minutes;
            }
            // Any LimitChoice value outside these three cases ends here.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override LimitChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType4 value)
        {
            switch (value)
            {
                case ItemChoiceType4.Days:
                    return LimitChoice.Days;
                case ItemChoiceType4.Hours:
                    return LimitChoice.Hours;
                case ItemChoiceType4.Minutes:
                    return LimitChoice.Minutes;
            }
            // Same fallback for an unlisted ItemChoiceType4 value.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
