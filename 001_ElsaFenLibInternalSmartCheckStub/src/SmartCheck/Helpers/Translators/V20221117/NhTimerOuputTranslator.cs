/*
 * Converts a timer output between the business and service forms of this interface version. The
 * repetition goes through the translator service and the start time is copied. The nullable
 * minimum alarm level is carried across the service side's value-plus-Specified pair. Any
 * exception is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhTimerOuputTranslator :
        EntityMapperTranslator<NhTimerOutput, TimerOuputType>
    {
        /// <summary>
        /// A null minimum alarm level is sent as 0 with MinimumAlarmLevelSpecified set to false, so
        /// it is not confused with a real level of 0.
        /// </summary>
        protected override TimerOuputType BusinessToService(IEntityTranslatorService service, NhTimerOutput value)
        {
            try
            {
                return
                    new TimerOuputType
                    {
                        Repetition = service.Translate<RepetitionType>(value.Repetition),
                        StartTime = value.StartTime,
                        MinimumAlarmLevel = value.MinimumAlarmLevel ?? default(ushort),
                        MinimumAlarmLevelSpecified = value.MinimumAlarmLevel.HasValue,
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (NhTimerOutput)}", ex);
            }
        }

        /// <summary>
        /// The Specified flag decides the result: false yields null whatever MinimumAlarmLevel
        /// holds, and true yields its value, including 0.
        /// </summary>
        protected override NhTimerOutput ServiceToBusiness(IEntityTranslatorService service, TimerOuputType value)
        {
            try
            {
                return
                    new NhTimerOutput
                    {
                        Repetition = service.Translate<NhBusinessEntities.BusinessEntities.Details.NhRepetition>(value.Repetition),
                        StartTime = value.StartTime,
                        MinimumAlarmLevel = value.MinimumAlarmLevelSpecified
                            ? value.MinimumAlarmLevel
                            : (ushort?) null,
                    };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the cause, such as a failed repetition translation.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (TimerOuputType)}", ex);
            }
        }
    }
}
