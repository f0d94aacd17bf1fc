/*
 * Converts oil temperature event triggers for email between the business enum, imported under the
 * alias NhBusiness, and the service's EVENT_OIL_TEMPERATURE_ values. Both switches cover the same
 * five triggers, so each business member has exactly one service counterpart and back: LtThetaMin,
 * for example, becomes EVENT_OIL_TEMPERATURE_LT_THETA_MIN and returns as LtThetaMin.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using NhBusiness = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEventTriggerEvent;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Class NhEmailEventTriggerEnumTranslator to manage translations between service and business object.
    /// </summary>
    public class NhEmailEventTriggerEnumTranslator : EntityMapperTranslator<NhBusiness, EventTriggerTypeEventType>
    {
        /// <summary>
        /// Both directions use this message when a value has no case below.
        /// </summary>
        private const string NotDefined = "Not defined event type";

        protected override EventTriggerTypeEventType BusinessToService(IEntityTranslatorService service, NhBusiness value)
        {
            switch (value)
            {
                // Each service name adds an EVENT_OIL_TEMPERATURE_ prefix and spells the business
                // name in upper snake case, but every pair is written out case by case rather than
                // derived from the names.
                case NhBusiness.GtThetaMaxShort:
                    return EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_GT_THETA_MAX_SHORT;
                case NhBusiness.LongtimeGtThetaMaxLtThetaMaxShort:
                    return EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_LONGTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT;
                case NhBusiness.LtThetaMin:
                    return EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_LT_THETA_MIN;
                case NhBusiness.PercentGtThetaMaxLtThetaMaxShort:
                    return EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_PERCENT_GT_THETA_MAX_LT_THETA_MAX_SHORT;
                case NhBusiness.ShorttimeGtThetaMaxLtThetaMaxShort:
                    return EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_SHORTTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT;
                default:
                    // An unlisted trigger throws, so an unknown trigger is never sent as some
                    // other event.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NhBusiness ServiceToBusiness(IEntityTranslatorService service, EventTriggerTypeEventType value)
        {
            switch (value)
            {
                // The cases are in a different order than in BusinessToService; order inside a
                // switch has no effect, and only the pairs must match the outgoing mapping.
                case EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_PERCENT_GT_THETA_MAX_LT_THETA_MAX_SHORT:
                    return NhBusiness.PercentGtThetaMaxLtThetaMaxShort;
                case EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_GT_THETA_MAX_SHORT:
                    return NhBusiness.GtThetaMaxShort;
                case EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_LONGTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT:
                    return NhBusiness.LongtimeGtThetaMaxLtThetaMaxShort;
                case EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_LT_THETA_MIN:
                    return NhBusiness.LtThetaMin;
                case EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_SHORTTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT:
                    return NhBusiness.ShorttimeGtThetaMaxLtThetaMaxShort;
                default:
                    // A service value outside the five triggers throws with the same message as
                    // the outgoing direction.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
