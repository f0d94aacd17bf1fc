/*
 * Converts the time unit of a limit (days, hours or minutes) between the business LimitChoice enum
 * and the service ItemChoiceType4 enum. Both sides use the same member names. Each direction maps
 * those three names one to one and throws on anything else.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class LimitChoiceEnumTranslator : EntityMapperTranslator<LimitChoice, ItemChoiceType4>
    {
        private const string NotDefined = "Not defined limit type";

        /// <summary>
        /// This method receives only the enum value, so any count of days, hours or minutes that
        /// goes with it is not touched here.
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
