/*
 * Translates an e-mail alarm trigger between the business entity and the service type. Its only
 * content, Limit, is handed to service.Translate, and failures are rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities;
using SmartCheckV20221117 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhAlarmTriggerTranslator  : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger, SmartCheckV20221117.AlarmTriggerType>
    {
		protected override SmartCheckV20221117.AlarmTriggerType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger value)
        {
            try
            {
			    // A null Limit yields a null Limit without calling the translator. The "is null"
			    // pattern ignores any overloaded equality operator on the limit type.
			    return new SmartCheckV20221117.AlarmTriggerType	
			    {
                    Limit = value.Limit is null ? null : service.Translate<SmartCheckV20221117.LimitType>(value.Limit)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.AlarmTriggerType value)
        {
            try
            {
                // The same null guard in reverse, producing an NhLimit. Here "== null" is used,
                // which goes through an overloaded == if the service limit type defines one.
                return new NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger
                {
                    Limit = value.Limit == null? null: service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhLimit>(value.Limit)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20221117.AlarmTriggerType)), ex);
            }
        }
    }
}
