/*
 * Translates the unit of a limit between the library's LimitChoice enumeration and the
 * SmartCheckV20230919 ItemChoiceType4 enumeration. Two overrides of the EntityMapperTranslator
 * base, one per direction, map Days, Hours and Minutes to the member of the same name on the other
 * side. Any other value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class LimitChoiceEnumTranslator : EntityMapperTranslator<Basics.Enumerations.LimitChoice,
                                                                 SmartCheckStub.SmartCheckV20230919.ItemChoiceType4>
    {
        /// <summary>
        /// Message used by both default branches.
        /// </summary>
        private const string NotDefined = "Not defined limit type";

        protected override SmartCheckStub.SmartCheckV20230919.ItemChoiceType4 BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                                                                                                Basics.Enumerations.LimitChoice value)
        {
            // Library to service. Only the three units have cases and any other LimitChoice value
            // throws, so a new unit must be added here and in ServiceToBusiness together.
            switch (value)
            {
                case Basics.Enumerations.LimitChoice.Days:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType4.Days;

                case Basics.Enumerations.LimitChoice.Hours:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType4.Hours;

                case Basics.Enumerations.LimitChoice.Minutes:
                    return SmartCheckStub.SmartCheckV20230919.ItemChoiceType4.Minutes;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override ElsaFen.LibInternal.Basics.Enumerations.LimitChoice ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                                                                                                                    ItemChoiceType4 value)
        {
            // Service to library, the mirror of BusinessToService. The names match, but each
            // member is still mapped explicitly, so the result does not depend on the two enums
            // sharing underlying numbers; for example, ItemChoiceType4.Hours always yields
            // LimitChoice.Hours.
            switch (value)
            {
                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType4.Days:
                    return ElsaFen.LibInternal.Basics.Enumerations.LimitChoice.Days;

                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType4.Hours:
                    return ElsaFen.LibInternal.Basics.Enumerations.LimitChoice.Hours;

                case SmartCheckStub.SmartCheckV20230919.ItemChoiceType4.Minutes:
                    return ElsaFen.LibInternal.Basics.Enumerations.LimitChoice.Minutes;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
