/*
 * Converts the timer settings of an email output between the business entity and the SmartCheck
 * V20230919 service type. The repetition is translated through the shared translator service and
 * the start time is copied. The optional minimum alarm level is carried on the service side as a
 * value plus a Specified flag. Errors in either direction are rethrown as
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using SmartCheckV20230919;
    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;


    public class NhTimerOuputTranslator : EntityMapperTranslator<NhBusinessEntities.Details.External.Email.NhTimerOutput, TimerOuputType>
    {
        protected override TimerOuputType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Details.External.Email.NhTimerOutput value)
        {
            try
            {
                // A null MinimumAlarmLevel is sent as 0 with MinimumAlarmLevelSpecified false,
                // while a level of 3 is sent as 3 with the flag true.
                var result = new TimerOuputType
                {
                    Repetition = service.Translate<RepetitionType>(value.Repetition),
                    StartTime = value.StartTime,
                    MinimumAlarmLevel = value.MinimumAlarmLevel ?? default(ushort),
                    MinimumAlarmLevelSpecified = value.MinimumAlarmLevel != null
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhBusinessEntities.Details.External.Email.NhTimerOutput)), 
                    exception);
            }
        }

        protected override NhBusinessEntities.Details.External.Email.NhTimerOutput ServiceToBusiness(IEntityTranslatorService service, TimerOuputType value)
        {
            try
            {
                // The level is restored only when the flag is set. So a 0 sent without the flag
                // comes back as null, while a 0 with the flag stays 0.
                var result = new NhBusinessEntities.Details.External.Email.NhTimerOutput
                {
                    Repetition = service.Translate<NhBusinessEntities.Details.NhRepetition>(value.Repetition),
                    StartTime = value.StartTime,
                    MinimumAlarmLevel = value.MinimumAlarmLevelSpecified ? (ushort?)value.MinimumAlarmLevel : default(ushort?)
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(TimerOuputType)), 
                    exception);
            }
        }
    }
}
