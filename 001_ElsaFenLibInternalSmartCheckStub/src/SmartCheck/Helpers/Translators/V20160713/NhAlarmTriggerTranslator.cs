/*
 * Converts an alarm trigger between the business entity and the service contract type by
 * translating its single Limit through the translation service, in either direction. Any failure
 * is wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhAlarmTriggerTranslator :
        ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger, 
            AlarmTriggerType>
    {
        protected override AlarmTriggerType BusinessToService(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                NhAlarmTrigger value)
        {
            try
            {
                // Limit is optional: a null limit stays null and is not passed to the service;
                // otherwise the service produces a LimitType.
                return new AlarmTriggerType
                           {
							Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit) 
						};
            }
            catch (Exception ex)
            {
                // The original exception, for example one from the limit translation, is kept as
                // inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(NhAlarmTrigger)), 
                    ex);
            }
        }
        
        protected override NhAlarmTrigger ServiceToBusiness(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                AlarmTriggerType value)
        {
            try
            {
                // Reverse direction with the same null rule; a present limit is turned into an
                // NhLimit by the service.
                return new NhAlarmTrigger
                           {
							Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit) 
						};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(AlarmTriggerType)), 
                    ex);
            }
        }
    }
}
