/*
 * Converts the time unit of a limit between Basics.Enumerations.LimitChoice and the service's
 * ItemChoiceType4, which use the same member names: Days, Hours and Minutes. Both switches pair
 * these three one to one, and any other value throws CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    public class LimitChoiceEnumTranslator : EntityMapperTranslator<Basics.Enumerations.LimitChoice, ItemChoiceType4>
    {
        private const string NotDefined = "Not defined limit type";

        protected override ItemChoiceType4 BusinessToService(IEntityTranslatorService service, Basics.Enumerations.LimitChoice value)
        {
            // Each member is paired by an explicit case, not by its underlying number, so the
            // result holds whatever integers the two enumerations give their members.
            switch (value)
            {
                case Basics.Enumerations.LimitChoice.Days:
                    return ItemChoiceType4.Days;
                case Basics.Enumerations.LimitChoice.Hours:
                    return ItemChoiceType4.Hours;
                case Basics.Enumerations.LimitChoice.Minutes:
                    return ItemChoiceType4.Minutes;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.LimitChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType4 value)
        {
            switch (value)
            {
                case ItemChoiceType4.Days:
                    return Basics.Enumerations.LimitChoice.Days;
                case ItemChoiceType4.Hours:
                    return Basics.Enumerations.LimitChoice.Hours;
                case ItemChoiceType4.Minutes:
                    return Basics.Enumerations.LimitChoice.Minutes;
                // An ItemChoiceType4 value other than the three units throws here rather than
                // being read as a unit.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
