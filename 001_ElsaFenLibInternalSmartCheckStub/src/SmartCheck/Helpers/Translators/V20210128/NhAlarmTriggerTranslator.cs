/*
 * Translates an alarm trigger between the business entity and the service type by handing its
 * Limit to the translation service, as LimitType outbound and as NhLimit inbound. A null Limit
 * stays null in either direction without calling the service. Any exception is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhAlarmTriggerTranslator : EntityMapperTranslator<NhAlarmTrigger, AlarmTriggerType>
    {
        protected override AlarmTriggerType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmTrigger value)
        {
            try
            {
                return new AlarmTriggerType()
                {
                    Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmTrigger)}", ex);
            }
        }

        protected override NhAlarmTrigger ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmTriggerType value)
        {
            try
            {
                return new NhAlarmTrigger()
                {
                    Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmTriggerType)}", ex);
            }
        }
    }
}
