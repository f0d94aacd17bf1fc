/*
 * Translates trend cleanup settings made of four age buckets: older than one hour, one day, one
 * week and four weeks. The hour bucket goes through the service as TrendCleanupHourType or
 * NhTrendCleanupHour, and the other three as TrendCleanupType or NhTrendCleanup. Each bucket is
 * therefore handled by whatever translator the service holds for that pair.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTrendCleanupSettingsTranslator : EntityMapperTranslator<NhTrendCleanupSettings, TrendCleanupSettingsType>
{
    protected override TrendCleanupSettingsType BusinessToService(IEntityTranslatorService service, NhTrendCleanupSettings value)
    {
        try
        {
            // The nested calls run in order, and the first one that throws stops the rest and is
            // rewrapped below, so one bad bucket fails the whole settings object.
            return new()
            {
                OlderThanFourWeeks = service.Translate<TrendCleanupType>(value.OlderThanFourWeeks),
                OlderThanOneHour = service.Translate<TrendCleanupHourType>(value.OlderThanOneHour),
                OlderThanOneDay = service.Translate<TrendCleanupType>(value.OlderThanOneDay),
                OlderThanOneWeek = service.Translate<TrendCleanupType>(value.OlderThanOneWeek),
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
            // The hour bucket's type differs from the other three here too, which keeps the two
            // directions symmetric.
            return new()
            {
                OlderThanFourWeeks = service.Translate<NhTrendCleanup>(value.OlderThanFourWeeks),
                OlderThanOneHour = service.Translate<NhTrendCleanupHour>(value.OlderThanOneHour),
                OlderThanOneDay = service.Translate<NhTrendCleanup>(value.OlderThanOneDay),
                OlderThanOneWeek = service.Translate<NhTrendCleanup>(value.OlderThanOneWeek),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupSettingsType)}", ex);
        }
    }
}
