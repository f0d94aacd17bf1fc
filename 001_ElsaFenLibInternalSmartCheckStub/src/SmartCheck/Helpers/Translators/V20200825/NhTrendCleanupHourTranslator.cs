/*
 * Copies the single Item value between NhTrendCleanupHour and TrendCleanupHourType in either
 * direction, with no conversion. NhTrendCleanupSettingsTranslator asks the service for this type
 * pair when it converts its OlderThanOneHour entry.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
   public class NhTrendCleanupHourTranslator : EntityMapperTranslator<NhTrendCleanupHour, TrendCleanupHourType> {
      protected override TrendCleanupHourType BusinessToService(IEntityTranslatorService service, NhTrendCleanupHour value) {
         try {
            // If value is null, reading Item throws, and the catch rethrows it as
            // CommunicationTranslatorException.
            return new TrendCleanupHourType {
               Item = value.Item,
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupHour)}", e);
         }
      }

      protected override NhTrendCleanupHour ServiceToBusiness(IEntityTranslatorService service, TrendCleanupHourType value) {
         try {
            return new NhTrendCleanupHour {
               Item = value.Item
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupHourType)}", e);
         }
      }
   }
}
