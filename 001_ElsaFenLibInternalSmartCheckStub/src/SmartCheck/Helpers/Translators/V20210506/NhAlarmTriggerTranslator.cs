/*
 * Converts an alarm trigger between its business and service forms. Its only content is an
 * optional limit, which goes to the shared translation service when present and is left null
 * otherwise. Errors from that nested translation are rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using System;
using SO = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhAlarmTriggerTranslator : EntityMapperTranslator<NhAlarmTrigger, SO.AlarmTriggerType> {
        protected override SO.AlarmTriggerType BusinessToService(IEntityTranslatorService service, NhAlarmTrigger value) {
            try {
                // The null check keeps an absent limit absent instead of asking the service to
                // translate null.
                return new SO.AlarmTriggerType {
                    Limit = value.Limit == null ? null : service.Translate<SO.LimitType>(value.Limit)
                };
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmTrigger)}", inner);
            }
        }

        protected override NhAlarmTrigger ServiceToBusiness(IEntityTranslatorService service, SO.AlarmTriggerType value) {
            try {
                return new NhAlarmTrigger {
                    Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit)
                };
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SO.AlarmTriggerType)}", inner);
            }
        }
    }
}
