/*
 * Converts an alarm trigger between business and service form; its only content is an optional
 * limit, which is handed to the translator service when present and left null otherwise.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhAlarmTriggerTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhAlarmTrigger, AlarmTriggerType>
    {
        protected override AlarmTriggerType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmTrigger value)
        {
            try
            {
                // A null Limit stays null instead of being passed to service.Translate. Any other
                // exception, including one from translating the limit, is rewrapped naming
                // NhAlarmTrigger.
                return new AlarmTriggerType
                {
                    Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmTrigger)), e);
            }
        }

        protected override NhAlarmTrigger ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmTriggerType value)
        {
            try
            {
                // Same null guard in the reverse direction, producing an NhLimit.
                return new NhAlarmTrigger
                {
                    Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmTriggerType)), e);
            }
        }
    }
}
