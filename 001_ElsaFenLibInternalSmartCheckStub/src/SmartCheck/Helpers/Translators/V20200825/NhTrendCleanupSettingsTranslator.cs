/*
 * Converts trend cleanup settings, four age-based cleanup entries, between NhTrendCleanupSettings
 * and TrendCleanupSettingsType. Each entry is delegated to the translator service. The one-hour
 * entry uses the NhTrendCleanupHour/TrendCleanupHourType pair, while the one-day, one-week and
 * four-week entries share the NhTrendCleanup/TrendCleanupType pair. The class only assembles the
 * four results, and a failure in any nested call aborts the whole conversion with a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
   public class NhTrendCleanupSettingsTranslator : EntityMapperTranslator<NhTrendCleanupSettings, TrendCleanupSettingsType> {
      protected override TrendCleanupSettingsType BusinessToService(IEntityTranslatorService service, NhTrendCleanupSettings value) {
         try {
            // The one-hour entry needs a different target type from the other three, so a change
            // to its type here must be matched in ServiceToBusiness, or the round trip breaks.
            return new TrendCleanupSettingsType {
               OlderThanFourWeeks = service.Translate<TrendCleanupType>(value.OlderThanFourWeeks),
               OlderThanOneHour = service.Translate<TrendCleanupHourType>(value.OlderThanOneHour),
               OlderThanOneDay = service.Translate<TrendCleanupType>(value.OlderThanOneDay),
               OlderThanOneWeek = service.Translate<TrendCleanupType>(value.OlderThanOneWeek)
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupSettings)}", e);
         }
      }

      protected override NhTrendCleanupSettings ServiceToBusiness(IEntityTranslatorService service, TrendCleanupSettingsType value) {
         try {
            return new NhTrendCleanupSettings {
               OlderThanFourWeeks = service.Translate<NhTrendCleanup>(value.OlderThanFourWeeks),
               OlderThanOneHour = service.Translate<NhTrendCleanupHour>(value.OlderThanOneHour),
               OlderThanOneDay = service.Translate<NhTrendCleanup>(value.OlderThanOneDay),
               OlderThanOneWeek = service.Translate<NhTrendCleanup>(value.OlderThanOneWeek),
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupSettingsType)}", e);
         }
      }
   }
}
