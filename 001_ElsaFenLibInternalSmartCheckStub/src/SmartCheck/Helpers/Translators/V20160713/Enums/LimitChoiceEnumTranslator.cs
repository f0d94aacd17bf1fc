using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using SmartCheckV20160713 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    /// <summary>
    /// Define the LimitChoiceEnumTranslator translation.
    /// </summary>
    public class LimitChoiceEnumTranslator : EntityMapperTranslator<LimitChoice, SmartCheckV20160713.ItemChoiceType3>
    {
        /// <summary>
        /// Both directions share this message, so it does not say which side held the unmapped
        /// unit.
        /// </summary>
        private const string NotDefined = "Not defined limit type";

        /// <summary>
        /// Translate from business to service the LimitChoice.
        /// </summary>
        /// <param name="service">Interface IEntityTranslatorService</param>
        /// <param name="value">The LimitChoice value to translate</param>
        /// <returns>Return service type ItemChoiceType3</returns>
        protected override SmartCheckV20160713.ItemChoiceType3 BusinessToService(IEntityTranslatorService service, LimitChoice value)
        {
            // Only Days, Hours and Minutes are mapped. Any other value throws instead of falling
            // back to a unit, including a new member or an integer cast to LimitChoice.
            switch (value)
            {
                case LimitChoice.Days:
                    return SmartCheckV20160713.ItemChoiceType3.Days;
                case LimitChoice.Hours:
                    return SmartCheckV20160713.ItemChoiceType3.Hours;
                case LimitChoice.Minutes:
                    return SmartCheckV20160713.ItemChoiceType3.Minutes;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Translate from service to business the LimitChoice.
        /// </summary>
        /// <param name="service">Interface IEntityTranslatorService</param>
        /// <param name="value">The ItemChoiceType3 value to translate</param>
        /// <returns>Return business type LimitChoice</returns>
        protected override LimitChoice ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20160713.ItemChoiceType3 value)
        {
            // This mirrors BusinessToService one to one, so a unit survives a round trip. When a
            // member is added, keep the two switches in step.
            switch (value)
            {
                case SmartCheckV20160713.ItemChoiceType3.Days:
                    return LimitChoice.Days;
                case SmartCheckV20160713.ItemChoiceType3.Hours:
                    return LimitChoice.Hours;
                case SmartCheckV20160713.ItemChoiceType3.Minutes:
                    return LimitChoice.Minutes;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
