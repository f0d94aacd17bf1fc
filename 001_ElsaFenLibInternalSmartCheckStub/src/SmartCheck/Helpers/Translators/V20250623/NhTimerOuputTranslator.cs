/*
 * Converts timer output settings between NhTimerOutput and TimerOuputType. It copies StartTime,
 * hands Repetition to the service for its own translation, and carries the optional minimum alarm
 * level through the service type's value-plus-Specified pair. Any failure is rethrown as
 * CommunicationTranslatorException, with the original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTimerOuputTranslator : EntityMapperTranslator<NhTimerOutput, TimerOuputType>
{
    protected override TimerOuputType BusinessToService(IEntityTranslatorService service, NhTimerOutput value)
    {
        try
        {
            // A null level becomes the default value with MinimumAlarmLevelSpecified false, while
            // a level of 3 becomes 3 with the flag true.
            return new()
            {
                Repetition = service.Translate<RepetitionType>(value.Repetition),
                StartTime = value.StartTime,
                MinimumAlarmLevel = value.MinimumAlarmLevel ?? default,
                MinimumAlarmLevelSpecified = (value.MinimumAlarmLevel != null),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimerOutput)}", ex);
        }
    }

    protected override NhTimerOutput ServiceToBusiness(IEntityTranslatorService service, TimerOuputType value)
    {
        try
        {
            // The flag, not the value, decides the result: with Specified false the result is null
            // even if MinimumAlarmLevel holds a number, so a null level survives a round trip.
            return new()
            {
                Repetition = service.Translate<NhRepetition>(value.Repetition),
                StartTime = value.StartTime,
                MinimumAlarmLevel = (!value.MinimumAlarmLevelSpecified) ? default(ushort?) : value.MinimumAlarmLevel,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerOuputType)}", ex);
        }
    }
}
