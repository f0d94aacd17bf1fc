/*
 * Converts timer output settings between the business entity and the service type in both
 * directions. Repetition goes through the translator service, the start time is copied, and the
 * optional minimum alarm level maps onto the service's value-plus-Specified pair. Any failure is
 * rethrown as a CommunicationTranslatorException that keeps the original exception as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhTimerOuputTranslator : EntityMapperTranslator<NhTimerOutput, TimerOuputType>
    {
        protected override TimerOuputType BusinessToService(IEntityTranslatorService service,
            NhTimerOutput value)
        {
            try
            {
                return new TimerOuputType
                {
                    Repetition = service.Translate<RepetitionType>(value.Repetition),
                    StartTime = value.StartTime,
                    MinimumAlarmLevel = value.MinimumAlarmLevel ?? default(ushort),
                    MinimumAlarmLevelSpecified = value.MinimumAlarmLevel.HasValue
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimerOutput)}", e);
            }
        }

        protected override NhTimerOutput ServiceToBusiness(IEntityTranslatorService service,
            TimerOuputType value)
        {
            try
            {
                return new NhTimerOutput
                {
                    Repetition = service.Translate<NhBusinessEntities.BusinessEntities.Details.NhRepetition>(value.Repetition),
                    StartTime = value.StartTime,
                    MinimumAlarmLevel = !value.MinimumAlarmLevelSpecified ? default(ushort?) : value.MinimumAlarmLevel
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerOuputType)}", e);
            }
        }
    }
}
