/*
 * Translates timer outputs between NhTimerOutput and TimerOuputType. StartTime is copied directly.
 * Repetition is handed to the translator service, which converts it into RepetitionType or
 * NhRepetition depending on direction, so the result depends on the service handling that pair.
 * Any exception, including one from that nested call, is rethrown as
 * CommunicationTranslatorException with the original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhTimerOuputTranslator : EntityMapperTranslator<NhTimerOutput, TimerOuputType>
    {
        protected override TimerOuputType BusinessToService(IEntityTranslatorService service, NhTimerOutput value)
        {
            try
            {
                return new TimerOuputType
                {
                    Repetition = service.Translate<RepetitionType>(value.Repetition),
                    StartTime = value.StartTime
                };
            }
            catch (Exception ex)
            {
                // The message names NhTimerOutput, the source type of this direction, and keeps
                // the cause as inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimerOutput)}", ex);
            }
        }

        protected override NhTimerOutput ServiceToBusiness(IEntityTranslatorService service, TimerOuputType value)
        {
            try
            {
                return new NhTimerOutput
                {
                    Repetition = service.Translate<NhRepetition>(value.Repetition),
                    StartTime = value.StartTime
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerOuputType)}", ex);
            }
        }
    }
}
