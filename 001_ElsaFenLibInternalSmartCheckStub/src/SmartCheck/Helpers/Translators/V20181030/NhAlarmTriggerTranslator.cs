/*
 * Translates an alarm trigger between the email-namespace business entity and the service type.
 * Its only content is an optional limit, which is handed to the shared translator service. A
 * missing limit stays null in both directions instead of being passed to the service. Any
 * exception from the nested translation is rethrown inside a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhAlarmTriggerTranslator : EntityMapperTranslator<NhAlarmTrigger, AlarmTriggerType>
    {
        protected override AlarmTriggerType BusinessToService(IEntityTranslatorService service, NhAlarmTrigger value)
        {
            try
            {
                // The limit's own field mapping happens in the service call; this class only
                // guards against null.
                return new AlarmTriggerType
                {
                    Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmTrigger)), ex);
            }
        }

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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmTriggerType)), ex);
            }
        }
    }
}
