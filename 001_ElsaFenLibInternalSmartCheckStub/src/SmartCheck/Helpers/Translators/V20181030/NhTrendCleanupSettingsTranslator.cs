/*
 * Translates the trend cleanup settings, which hold four age buckets, between
 * NhTrendCleanupSettings and TrendCleanupSettingsType. Each bucket is delegated to the translator
 * service. The one-hour bucket uses the hour types, while the day, week and four-week buckets use
 * the general trend cleanup types, so both bucket translators must be registered. An error from a
 * nested translation reaches this class as an exception and is wrapped once more.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTrendCleanupSettingsTranslator : EntityMapperTranslator<NhTrendCleanupSettings, TrendCleanupSettingsType>
    {
        /// <summary>
        /// The buckets are translated in the order written, and the first one that fails stops the
        /// rest. Null buckets are passed to the service without a check.
        /// </summary>
        protected override TrendCleanupSettingsType BusinessToService(IEntityTranslatorService service, NhTrendCleanupSettings value)
        {
            try
            {
                return new TrendCleanupSettingsType
                {
                    OlderThanFourWeeks = service.Translate<TrendCleanupType>(value.OlderThanFourWeeks),
                    OlderThanOneHour = service.Translate<TrendCleanupHourType>(value.OlderThanOneHour),
                    OlderThanOneDay = service.Translate<TrendCleanupType>(value.OlderThanOneDay),
                    OlderThanOneWeek = service.Translate<TrendCleanupType>(value.OlderThanOneWeek)
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception, so the inner chain shows both this level and the
                // bucket level.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupSettings)}", ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService. OlderThanOneHour must map to NhTrendCleanupHour, not
        /// NhTrendCleanup, to match the property's type.
        /// </summary>
        protected override NhTrendCleanupSettings ServiceToBusiness(IEntityTranslatorService service, TrendCleanupSettingsType value)
        {
            try
            {
                return new NhTrendCleanupSettings
                {
                    OlderThanFourWeeks = service.Translate<NhTrendCleanup>(value.OlderThanFourWeeks),
                    OlderThanOneHour = service.Translate<NhTrendCleanupHour>(value.OlderThanOneHour),
                    OlderThanOneDay = service.Translate<NhTrendCleanup>(value.OlderThanOneDay),
                    OlderThanOneWeek = service.Translate<NhTrendCleanup>(value.OlderThanOneWeek)
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception with the service type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupSettingsType)}", ex);
            }
        }
    }
}
