/*
 * Converts trend cleanup settings, which group four age-based cleanup entries, between
 * NhTrendCleanupSettings and TrendCleanupSettingsType. This translator copies nothing itself: each
 * entry goes to service.Translate. The one-hour entry uses the hour-specific types, while the day,
 * week and four-week entries share the general cleanup types. A failure in any nested translation
 * is wrapped again here, with this class's type in the message.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhTrendCleanupSettingsTranslator : EntityMapperTranslator<NhTrendCleanupSettings, TrendCleanupSettingsType>
    {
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendCleanupSettings)), ex);
            }
        }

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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendCleanupSettingsType)), ex);
            }
        }
    }
}
