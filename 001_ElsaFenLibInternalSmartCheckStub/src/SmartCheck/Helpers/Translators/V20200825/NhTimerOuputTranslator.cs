/*
 * Converts timer output settings between NhTimerOutput and TimerOuputType in both directions.
 * Repetition is handed to the translator service for its own conversion, and the start time is
 * copied. The optional minimum alarm level is split into a value and a Specified flag on the way
 * out and joined again on the way back. Any failure, including one from the nested call, is
 * rethrown as CommunicationTranslatorException with the cause inside.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
   public class NhTimerOuputTranslator : EntityMapperTranslator<NhTimerOutput, TimerOuputType> {
      protected override TimerOuputType BusinessToService(IEntityTranslatorService service, NhTimerOutput value) {
         try {
            // A null level becomes 0 with the flag false, and 5 becomes 5 with the flag true, so
            // only the flag tells whether a level exists.
            return new TimerOuputType {
               Repetition = service.Translate<RepetitionType>(value.Repetition),
               StartTime = value.StartTime,
               MinimumAlarmLevel = value.MinimumAlarmLevel ?? 0,
               MinimumAlarmLevelSpecified = value.MinimumAlarmLevel != null,
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimerOutput)}", e);
         }
      }

      protected override NhTimerOutput ServiceToBusiness(IEntityTranslatorService service, TimerOuputType value) {
         try {
            // The level is read only when the flag is set, so a 0 sent with the flag false comes
            // back as null rather than 0.
            return new NhTimerOutput {
               Repetition = service.Translate<NhRepetition>(value.Repetition),
               StartTime = value.StartTime,
               MinimumAlarmLevel = value.MinimumAlarmLevelSpecified ? value.MinimumAlarmLevel : (ushort?)null
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerOuputType)}", e);
         }
      }
   }
}
