/*
 * Converts the unit of a limit between the business LimitChoice and the service ItemChoiceType4
 * enumeration, pairing Days, Hours and Minutes by identical names. Each direction is a switch that
 * throws a CommunicationTranslatorException for a value outside those three.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class LimitChoiceEnumTranslator : EntityMapperTranslator<LimitChoice, ItemChoiceType4>
    {
        private const string NotDefined = "Not defined limit type";

        /// <summary>
        /// A value such as Hours returns ItemChoiceType4.Hours. Any LimitChoice member without a
        /// case here throws instead of being mapped.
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

        /// <summary>
        /// Mirror of BusinessToService, so a unit translated out and back is unchanged.
        /// </summary>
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
