/*
 * Converts the set of trend cleanup rules between NhTrendCleanupSettings and
 * TrendCleanupSettingsType. It holds four age tiers and delegates each one to the translator
 * service. The one-day, one-week and four-week tiers use the NhTrendCleanup/TrendCleanupType pair
 * that NhTrendCleanupTranslator handles. The one-hour tier uses the
 * NhTrendCleanupHour/TrendCleanupHourType pair that NhTrendCleanupHourTranslator handles. A
 * failure in any tier stops the whole conversion and is rethrown as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTrendCleanupSettingsTranslator : EntityMapperTranslator<NhTrendCleanupSettings, TrendCleanupSettingsType>
    {
        protected override TrendCleanupSettingsType BusinessToService(IEntityTranslatorService service, NhTrendCleanupSettings value)
        {
            try
            {
                // Each tier has to be requested with its own target type: asking for
                // TrendCleanupType on OlderThanOneHour would request a pair that neither of the
                // shown cleanup translators handles.
                return new TrendCleanupSettingsType()
                {
                    OlderThanFourWeeks = service.Translate<TrendCleanupType>(value.OlderThanFourWeeks),
                    OlderThanOneHour = service.Translate<TrendCleanupHourType>(value.OlderThanOneHour),
                    OlderThanOneDay = service.Translate<TrendCleanupType>(value.OlderThanOneDay),
                    OlderThanOneWeek = service.Translate<TrendCleanupType>(value.OlderThanOneWeek)
                };
            }
            catch(Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupSettings)}", exc);
            }
        }

        protected override NhTrendCleanupSettings ServiceToBusiness(IEntityTranslatorService service, TrendCleanupSettingsType value)
        {
            try
            {
                // This mirrors the forward mapping tier by tier, so the hour tier again needs
                // NhTrendCleanupHour as its target.
                return new NhTrendCleanupSettings()
                {
                    OlderThanFourWeeks = service.Translate<NhTrendCleanup>(value.OlderThanFourWeeks),
                    OlderThanOneHour = service.Translate<NhTrendCleanupHour>(value.OlderThanOneHour),
                    OlderThanOneDay = service.Translate<NhTrendCleanup>(value.OlderThanOneDay),
                    OlderThanOneWeek = service.Translate<NhTrendCleanup>(value.OlderThanOneWeek)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupSettingsType)}", exc);
            }
        }
    }

    
}
