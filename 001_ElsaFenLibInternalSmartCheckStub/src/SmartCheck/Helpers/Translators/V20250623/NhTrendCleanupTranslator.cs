/*
 * Copies the single Item field between NhTrendCleanup and TrendCleanupType. This is the type the
 * cleanup settings use for their one-day, one-week and four-weeks buckets, while the one-hour
 * bucket has its own translator.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTrendCleanupTranslator : EntityMapperTranslator<NhTrendCleanup, TrendCleanupType>
{
    protected override TrendCleanupType BusinessToService(IEntityTranslatorService service, NhTrendCleanup value)
    {
        try
        {
            // Item is not converted, and failures reading value are rethrown as
            // CommunicationTranslatorException naming NhTrendCleanup.
            return new()
            {
                Item = value.Item,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanup)}", ex);
        }
    }

    protected override NhTrendCleanup ServiceToBusiness(IEntityTranslatorService service, TrendCleanupType value)
    {
        try
        {
            // Reverse copy, so a round trip leaves Item unchanged.
            return new()
            {
                Item = value.Item,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupType)}", ex);
        }
    }
}
