/*
 * Translates timer output settings between NhTimerOutput and the service type TimerOuputType. The
 * repetition goes through the translator service, and the start time is copied unchanged. The
 * optional minimum alarm level crosses as a ushort plus a Specified flag. Any failure is rethrown
 * as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTimerOuputTranslator : EntityMapperTranslator<NhTimerOutput, TimerOuputType>
    {
        /// <summary>
        /// For example, a MinimumAlarmLevel of null is sent as 0 with the flag false, while 3 is
        /// sent as 3 with the flag true.
        /// </summary>
        protected override TimerOuputType BusinessToService(IEntityTranslatorService service, NhTimerOutput value)
        {
            try
            {
                return new TimerOuputType
                {
                    Repetition = service.Translate<RepetitionType>(value.Repetition),
                    StartTime = value.StartTime,
                    MinimumAlarmLevel = value.MinimumAlarmLevel ?? default,
                    MinimumAlarmLevelSpecified = value.MinimumAlarmLevel != null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimerOutput)}", ex);
            }
        }

        /// <summary>
        /// Only the flag decides whether a level exists. A received 0 with the flag false becomes
        /// null, while 0 with the flag true stays 0.
        /// </summary>
        protected override NhTimerOutput ServiceToBusiness(IEntityTranslatorService service, TimerOuputType value)
        {
            try
            {
                return new NhTimerOutput
                {
                    Repetition = service.Translate<NhBusinessEntities.BusinessEntities.Details.NhRepetition>(value.Repetition),
                    StartTime = value.StartTime,
                    MinimumAlarmLevel = value.MinimumAlarmLevelSpecified ? value.MinimumAlarmLevel : (ushort?)null
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception, which includes failures in the nested repetition
                // translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerOuputType)}", ex);
            }
        }
    }
}
