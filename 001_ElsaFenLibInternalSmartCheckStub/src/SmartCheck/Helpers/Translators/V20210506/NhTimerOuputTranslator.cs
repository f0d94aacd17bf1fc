/*
 * Converts timer output settings between NhTimerOutput and TimerOuputType. The nested repetition
 * goes through the shared translator service. The optional minimum alarm level is carried on the
 * service side as a value plus a MinimumAlarmLevelSpecified flag. Each direction rethrows any
 * failure as a CommunicationTranslatorException, keeping the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTimerOuputTranslator : EntityMapperTranslator<NhTimerOutput, TimerOuputType>
    {
        protected override TimerOuputType BusinessToService(IEntityTranslatorService service, NhTimerOutput value)
        {
            try
            {
                // A null level becomes 0 with the flag false, and a level of 5 becomes 5 with the
                // flag true, so a receiver has to read the flag to tell a real 0 from an absent
                // level.
                return new TimerOuputType()
                {
                    Repetition = service.Translate<RepetitionType>(value.Repetition),
                    StartTime = value.StartTime,
                    MinimumAlarmLevel = value.MinimumAlarmLevel.GetValueOrDefault(),
                    MinimumAlarmLevelSpecified = value.MinimumAlarmLevel.HasValue

                };
            } catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimerOutput)}", exc);
            }
        }

        protected override NhTimerOutput ServiceToBusiness(IEntityTranslatorService service, TimerOuputType value)
        {
            try
            {
                var result = new NhTimerOutput()
                {
                    Repetition = service.Translate<NhRepetition>(value.Repetition),
                    StartTime = value.StartTime
                };

                // Only the flag decides: when it is false the result is null, even if
                // MinimumAlarmLevel holds a non-zero number.
                result.MinimumAlarmLevel = value.MinimumAlarmLevelSpecified ? (ushort?)value.MinimumAlarmLevel : null;
                return result;

            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerOuputType)}", exc);
            }
        }
    }
}
