/*
 * Converts timer output settings between NhTimerOutput and TimerOuputType. The repetition object
 * goes through the translator service, and the start time is copied. The optional minimum alarm
 * level is carried as a value plus a Specified flag. Failures are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    [SuppressMessage("Minor Code Smell", "S2436:.NET types and methods should not have too many generic parameters, interfaces should have none", Justification = "Types are actually needed")]
    public class NhTimerOuputTranslator : EntityMapperTranslator<NhTimerOutput, TimerOuputType>
    {
        /// <inheritdoc />
        protected override TimerOuputType BusinessToService(IEntityTranslatorService service, NhTimerOutput value)
        {
            try
            {
                // A null MinimumAlarmLevel is sent as 0 with MinimumAlarmLevelSpecified false; a
                // level of 5 is sent as 5 with the flag true.
                var result = new TimerOuputType
                {
                    Repetition = service.Translate<RepetitionType>(value.Repetition),
                    StartTime = value.StartTime,
                    MinimumAlarmLevel = value.MinimumAlarmLevel ?? default,
                    MinimumAlarmLevelSpecified = value.MinimumAlarmLevel != null
                };
                return result;
            }
            catch (Exception e)
            {
                // Failures in the nested repetition translation are reported here as well.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimerOutput)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTimerOutput ServiceToBusiness(IEntityTranslatorService service, TimerOuputType value)
        {
            try
            {
                // The flag decides, not the number: an unspecified level comes back as null even
                // if the value field holds something other than 0.
                var result = new NhTimerOutput
                {
                    Repetition = service.Translate<NhRepetition>(value.Repetition),
                    StartTime = value.StartTime,
                    MinimumAlarmLevel = value.MinimumAlarmLevelSpecified
                        ? value.MinimumAlarmLevel
                        : (ushort?) null
                };
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerOuputType)}", e);
            }
        }
    }
}
