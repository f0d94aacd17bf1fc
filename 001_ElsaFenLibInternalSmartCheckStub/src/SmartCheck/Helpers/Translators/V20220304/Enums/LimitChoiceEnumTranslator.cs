/*
 * Translates the LimitChoice unit selection to the service ItemChoiceType4 and back, by overriding
 * the two directions of EntityMapperTranslator. Days, Hours and Minutes are paired by name in both
 * switches. Each therefore survives a round trip, e.g. LimitChoice.Hours to ItemChoiceType4.Hours
 * to LimitChoice.Hours.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;
#pragma warning restore IDE1006

public class LimitChoiceEnumTranslator : EntityMapperTranslator<LimitChoice, ItemChoiceType4>
{
    #region Constants

    private const string NotDefined = "Not defined limit type";

    #endregion Constants

    #region CommunicationServiceTranslator Members

    /// <summary>
    /// Only the three units have a service counterpart; any other LimitChoice value throws
    /// CommunicationTranslatorException carrying NotDefined.
    /// </summary>
    protected override ItemChoiceType4 BusinessToService(IEntityTranslatorService service, LimitChoice value)
    {
        switch (value)
        {
            case LimitChoice.Days               :   return ItemChoiceType4.Days;
            case LimitChoice.Hours              :   return ItemChoiceType4.Hours;
            case LimitChoice.Minutes            :   return ItemChoiceType4.Minutes;
            default:                                throw new CommunicationTranslatorException(NotDefined);
        }
    }

    /// <summary>
    /// Mirror of BusinessToService. An ItemChoiceType4 value outside Days, Hours and Minutes throws
    /// rather than defaulting to a unit.
    /// </summary>
    protected override LimitChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType4 value)
    {
        switch (value)
        {
            case ItemChoiceType4.Days           :   return LimitChoice.Days;
            case ItemChoiceType4.Hours          :   return LimitChoice.Hours;
            case ItemChoiceType4.Minutes        :   return LimitChoice.Minutes;
            default                             :   throw new CommunicationTranslatorException(NotDefined);
        }
    }

    #endregion CommunicationServiceTranslator Members
}
