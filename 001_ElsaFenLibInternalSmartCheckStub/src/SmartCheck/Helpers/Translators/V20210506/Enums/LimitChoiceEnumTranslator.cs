/*
 * Converts LimitChoice values to and from the service-side ItemChoiceType4 enum by overriding the
 * two directions of EntityMapperTranslator. Days, Hours and Minutes are paired one to one. Both
 * directions throw CommunicationTranslatorException for any value outside those three, so a listed
 * value comes back unchanged after a round trip.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class LimitChoiceEnumTranslator : EntityMapperTranslator<LimitChoice, ItemChoiceType4>
    {
        /// <summary>
        /// Message shared by the default branches of both switches.
        /// </summary>
        private const string NotDefined = "Not defined limit type";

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
                    // Reached by any value not named above, such as an integer cast to
                    // LimitChoice, since a C# enum can hold numbers outside its named members.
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
