/*
 * Copies the single Item field between NhTrendCleanupHour and TrendCleanupHourType in both
 * directions, wrapping any exception in CommunicationTranslatorException with the source type's
 * name.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTrendCleanupHourTranslator : EntityMapperTranslator<NhTrendCleanupHour, TrendCleanupHourType>
{
    protected override TrendCleanupHourType BusinessToService(IEntityTranslatorService service, NhTrendCleanupHour value)
    {
        try
        {
            // Item is assigned as it is, with no range or null check, so the only failure here
            // comes from reading value itself.
            return new()
            {
                Item = value.Item,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupHour)}", ex);
        }
    }

    protected override NhTrendCleanupHour ServiceToBusiness(IEntityTranslatorService service, TrendCleanupHourType value)
    {
        try
        {
            // Same one-field copy in reverse, so a round trip keeps Item unchanged.
            return new()
            {
                Item = value.Item,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupHourType)}", ex);
        }
    }
}
