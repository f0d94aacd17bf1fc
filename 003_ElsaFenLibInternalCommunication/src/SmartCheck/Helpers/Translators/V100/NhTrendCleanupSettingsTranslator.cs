/*
 * Converts the four age-based trend-cleanup buckets between the business entity and the V1.0
 * service message. Each bucket is translated on its own through service.Translate. The one-hour
 * bucket uses the hour-specific types handled by NhTrendCleanupHourTranslator, and the day, week
 * and four-week buckets use the general trend-cleanup types. The settings object itself only
 * assembles the results and wraps failures in CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    /// <summary>
    /// Used for translating <see cref="NhTrendCleanupSettings"/> from V1.0
    /// </summary>
    public class NhTrendCleanupSettingsTranslator : EntityMapperTranslator<NhTrendCleanupSettings, global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupSettingsType>
    {
        /// <inheritdoc />
        protected override global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupSettingsType BusinessToService(IEntityTranslatorService service, NhTrendCleanupSettings value)
        {
            // A failure in any of the four nested translations is caught here, so the outer
            // exception names the settings type and the inner one carries the bucket's error.
            try
            {
                // The buckets are assigned in initializer order. Each one is independent, so a
                // failure in one stops construction and the object is never returned half-built.
                return new global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupSettingsType
                {
                    // Only OlderThanOneHour targets TrendCleanupHourType. The other three share
                    // TrendCleanupType, so changing that type affects three buckets at once.
                    OlderThanFourWeeks = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupType>(value.OlderThanFourWeeks),
                    OlderThanOneHour = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupHourType>(value.OlderThanOneHour),
                    OlderThanOneDay = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupType>(value.OlderThanOneDay),
                    OlderThanOneWeek = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupType>(value.OlderThanOneWeek)
                };
            }
            catch (Exception ex)
            {
                // The message names NhTrendCleanupSettings, and a bucket translator's own
                // CommunicationTranslatorException becomes its inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupSettings)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhTrendCleanupSettings ServiceToBusiness(IEntityTranslatorService service, global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupSettingsType value)
        {
            // The incoming side mirrors the outgoing one, mapping each bucket to NhTrendCleanup,
            // or to NhTrendCleanupHour for the one-hour bucket.
            try
            {
                // The bucket values are not checked for null here. What happens with a missing
                // bucket is left to service.Translate.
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
                // The message names the incoming TrendCleanupSettingsType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupSettingsType)}", ex);
            }
        }
    }
}
