/*
 * Converts the trend cleanup settings, a group of four age thresholds, between the business and
 * service forms of this interface version. Every member is a nested object passed to the
 * translator service. The one-hour threshold uses the hour cleanup types, while the day, week and
 * four-week thresholds share the general cleanup types.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhTrendCleanupSettingsTranslator :
        EntityMapperTranslator<NhTrendCleanupSettings,
            TrendCleanupSettingsType>
    {
        /// <summary>
        /// The member order in the initializer decides which nested translation runs first. The
        /// first one to throw ends the method, and its exception becomes the inner exception of the
        /// CommunicationTranslatorException raised below.
        /// </summary>
        protected override TrendCleanupSettingsType BusinessToService(IEntityTranslatorService service,
            NhTrendCleanupSettings value)
        {
            try
            {
                return
                    new TrendCleanupSettingsType
                    {
                        OlderThanFourWeeks = service.Translate<TrendCleanupType>(value.OlderThanFourWeeks),
                        OlderThanOneHour = service.Translate<TrendCleanupHourType>(value.OlderThanOneHour),
                        OlderThanOneDay = service.Translate<TrendCleanupType>(value.OlderThanOneDay),
                        OlderThanOneWeek = service.Translate<TrendCleanupType>(value.OlderThanOneWeek),
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (NhTrendCleanupSettings)}", ex);
            }
        }

        /// <summary>
        /// This direction requests NhTrendCleanupHour for OlderThanOneHour and NhTrendCleanup for
        /// the other three members. That matches the service types chosen in BusinessToService, so
        /// each threshold returns to its own type.
        /// </summary>
        protected override NhTrendCleanupSettings ServiceToBusiness(IEntityTranslatorService service,
            TrendCleanupSettingsType value)
        {
            try
            {
                return
                    new NhTrendCleanupSettings
                    {
                        OlderThanFourWeeks = service.Translate<NhTrendCleanup>(value.OlderThanFourWeeks),
                        OlderThanOneHour = service.Translate<NhTrendCleanupHour>(value.OlderThanOneHour),
                        OlderThanOneDay = service.Translate<NhTrendCleanup>(value.OlderThanOneDay),
                        OlderThanOneWeek = service.Translate<NhTrendCleanup>(value.OlderThanOneWeek),
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (TrendCleanupSettingsType)}", ex);
            }
        }
    }
}
