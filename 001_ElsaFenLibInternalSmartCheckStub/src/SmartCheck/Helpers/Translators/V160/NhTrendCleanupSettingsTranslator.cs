/*
 * Maps the trend cleanup settings, one cleanup rule per age bracket, between
 * NhTrendCleanupSettings and the V160 TrendCleanupSettingsType. No value is copied directly: each
 * of the four brackets goes to the translator service, which converts it according to the
 * requested target type. Three brackets use the general pair NhTrendCleanup and TrendCleanupType.
 * The one-hour bracket uses the separate hour pair NhTrendCleanupHour and TrendCleanupHourType.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160 {
    public class NhTrendCleanupSettingsTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhTrendCleanupSettings,
            TrendCleanupSettingsType> {
        protected override TrendCleanupSettingsType BusinessToService(
            IEntityTranslatorService service,
            NhTrendCleanupSettings value) {
            try {
                return new TrendCleanupSettingsType {
                    OlderThanFourWeeks =
                        service.Translate<TrendCleanupType>(value.OlderThanFourWeeks),
                    OlderThanOneHour =
                        service.Translate<TrendCleanupHourType>(value.OlderThanOneHour),
                    OlderThanOneDay = service.Translate<TrendCleanupType>(value.OlderThanOneDay),
                    OlderThanOneWeek =
                        service.Translate<TrendCleanupType>(value.OlderThanOneWeek)
                };
            } catch (Exception ex) {
                // A failure in any nested translation is caught here, including one the inner
                // translator has already wrapped. It is wrapped once more, so the original cause
                // sits one InnerException level deeper.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTrendCleanupSettings)}",
                    ex);
            }
        }

        protected override NhTrendCleanupSettings ServiceToBusiness(
            IEntityTranslatorService service,
            TrendCleanupSettingsType value) {
            try {
                return new NhTrendCleanupSettings {
                    OlderThanFourWeeks =
                        service.Translate<NhTrendCleanup>(value.OlderThanFourWeeks),
                    OlderThanOneHour = service.Translate<NhTrendCleanupHour>(value.OlderThanOneHour),
                    OlderThanOneDay = service.Translate<NhTrendCleanup>(value.OlderThanOneDay),
                    OlderThanOneWeek = service.Translate<NhTrendCleanup>(value.OlderThanOneWeek)
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TrendCleanupSettingsType)}",
                    ex);
            }
        }
    }
}
