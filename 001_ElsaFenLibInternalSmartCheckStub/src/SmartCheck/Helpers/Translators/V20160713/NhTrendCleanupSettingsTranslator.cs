/*
 * Translates trend cleanup settings, which hold four age buckets, between NhTrendCleanupSettings
 * and TrendCleanupSettingsType. Each bucket is converted through the translator service rather
 * than copied, so this class only routes every bucket to its target type. The one-hour bucket uses
 * the hour-specific pair, NhTrendCleanupHour and TrendCleanupHourType. The one-day, one-week and
 * four-week buckets share the NhTrendCleanup and TrendCleanupType pair. A failure in any bucket
 * aborts the whole object and is rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhTrendCleanupSettingsTranslator : EntityMapperTranslator<NhTrendCleanupSettings, TrendCleanupSettingsType>
    {
        protected override TrendCleanupSettingsType BusinessToService(IEntityTranslatorService service, NhTrendCleanupSettings value)
        {
            try
            {
                // Buckets are translated in initializer order, four weeks first, so the first one
                // to throw becomes the inner exception.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupSettings)}", ex);
            }
        }

        protected override NhTrendCleanupSettings ServiceToBusiness(IEntityTranslatorService service, TrendCleanupSettingsType value)
        {
            try
            {
                // Each type argument here matches the one used in BusinessToService for the same
                // bucket, so a round trip gives back the same kind of object.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupSettingsType)}", ex);
            }
        }
    }
}
