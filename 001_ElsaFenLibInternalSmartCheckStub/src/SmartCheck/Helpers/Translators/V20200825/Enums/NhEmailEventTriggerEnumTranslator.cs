/*
 * Converts email event trigger values between the business enum NhEventTriggerEvent and the
 * SmartCheck service enum EventTriggerTypeEventType, with one overridden method for each
 * direction. Both methods match members by name in explicit switch cases. The five pairs are the
 * same in each direction, so a value sent through BusinessToService and back through
 * ServiceToBusiness comes out unchanged. Any value without a case, including an undeclared number
 * cast to either enum, ends in a CommunicationTranslatorException carrying the shared NotDefined
 * message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class NhEmailEventTriggerEnumTranslator : EntityMapperTranslator<NhEventTriggerEvent, EventTriggerTypeEventType>
    {
        #region locale variables
        
        /// <summary>
        /// Shared message for the exception thrown by both directions when a value has no mapping.
        /// </summary>
        private const string NotDefined = "Not defined event type";

        #endregion
        
        #region protected methods

        /// <summary>
        /// Maps a business trigger to its service counterpart; for example, LtThetaMin yields
        /// EVENT_OIL_TEMPERATURE_LT_THETA_MIN.
        /// </summary>
        protected override EventTriggerTypeEventType BusinessToService(IEntityTranslatorService service, NhEventTriggerEvent value)
        {
            switch (value)
            {
                case NhEventTriggerEvent.GtThetaMaxShort:
                    return EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_GT_THETA_MAX_SHORT;
                case NhEventTriggerEvent.LongtimeGtThetaMaxLtThetaMaxShort:
                    return EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_LONGTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT;
                case NhEventTriggerEvent.LtThetaMin:
                    return EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_LT_THETA_MIN;
                case NhEventTriggerEvent.PercentGtThetaMaxLtThetaMaxShort:
                    return EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_PERCENT_GT_THETA_MAX_LT_THETA_MAX_SHORT;
                case NhEventTriggerEvent.ShorttimeGtThetaMaxLtThetaMaxShort:
                    return EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_SHORTTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT;
                // A member added to NhEventTriggerEvent without a case here lands in this branch
                // and throws instead of returning a fallback value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        protected override NhEventTriggerEvent ServiceToBusiness(IEntityTranslatorService service, EventTriggerTypeEventType value)
        {
            // The case order differs from BusinessToService but has no effect, because each
            // service member still pairs with exactly one business member.
            switch (value)
            {
                case EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_PERCENT_GT_THETA_MAX_LT_THETA_MAX_SHORT:
                    return NhEventTriggerEvent.PercentGtThetaMaxLtThetaMaxShort;
                case EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_GT_THETA_MAX_SHORT:
                    return NhEventTriggerEvent.GtThetaMaxShort;
                case EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_LONGTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT:
                    return NhEventTriggerEvent.LongtimeGtThetaMaxLtThetaMaxShort;
                case EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_LT_THETA_MIN:
                    return NhEventTriggerEvent.LtThetaMin;
                case EventTriggerTypeEventType.EVENT_OIL_TEMPERATURE_SHORTTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT:
                    return NhEventTriggerEvent.ShorttimeGtThetaMaxLtThetaMaxShort;
                // Same rule as the other direction: unmapped service values throw rather than
                // being guessed.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        #endregion
    }
}
