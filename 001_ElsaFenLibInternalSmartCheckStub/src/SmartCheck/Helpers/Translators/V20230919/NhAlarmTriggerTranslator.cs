/*
 * Translates an alarm trigger in both directions; its only member is an optional Limit, which is
 * handed to the service's Limit translator. Errors from that nested call are wrapped in a
 * CommunicationTranslatorException that carries the source type name.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhAlarmTriggerTranslator : EntityMapperTranslator<NhAlarmTrigger, AlarmTriggerType>
{
    protected override AlarmTriggerType BusinessToService(IEntityTranslatorService service, NhAlarmTrigger value)
    {
        try
        {
            // A null Limit stays null instead of being passed to service.Translate, so a trigger
            // without a limit round-trips as one without a limit.
            return new AlarmTriggerType()
            {
                Limit = value.Limit == null ? null : service.Translate<LimitType>(value.Limit)
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(NhAlarmTrigger)), e);
        }
    }
    
    protected override NhAlarmTrigger ServiceToBusiness(IEntityTranslatorService service, AlarmTriggerType value)
    {
        try
        {
            // Uses the same null guard as the outgoing direction, mapping LimitType back to
            // NhLimit.
            return new NhAlarmTrigger
            {
                Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit)
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(AlarmTriggerType)), e);
        }
    }
}
