/*
 * Translates an alarm trigger between NhAlarmTrigger and AlarmTriggerType by handing its only
 * mapped member, Limit, to the translator service as LimitType or as NhLimit.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhAlarmTriggerTranslator : EntityMapperTranslator<NhAlarmTrigger, AlarmTriggerType>
    {
        /// <summary>
        /// A null Limit stays null instead of being passed to the service. Any exception from the
        /// nested translation is wrapped with NhAlarmTrigger in the message, and the original is
        /// kept as the inner exception.
        /// </summary>
        protected override AlarmTriggerType BusinessToService(IEntityTranslatorService service, NhAlarmTrigger value)
        {
            try
            {
                return new AlarmTriggerType
                {
                    Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmTrigger)}", ex);
            }
        }
        /// <summary>
        /// Same null rule in the other direction, but the service is asked for NhLimit and failures
        /// name AlarmTriggerType.
        /// </summary>
        protected override NhAlarmTrigger ServiceToBusiness(IEntityTranslatorService service, AlarmTriggerType value)
        {
            try
            {
                return new NhAlarmTrigger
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
