/*
 * Copies the single Item value between NhTrendCleanupHour and TrendCleanupHourType in both
 * directions, rethrowing any failure as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// NhTrendCleanupSettingsTranslator asks the service for this pair only for its
    /// OlderThanOneHour entry. The other age entries use the NhTrendCleanup pair instead.
    /// </summary>
    public class NhTrendCleanupHourTranslator : EntityMapperTranslator<NhTrendCleanupHour, TrendCleanupHourType>
    {
        protected override TrendCleanupHourType BusinessToService(IEntityTranslatorService service, NhTrendCleanupHour value)
        {
            try
            {
                // Item is assigned as it stands, without conversion or range check, so its meaning
                // is whatever the two classes declare.
                return new TrendCleanupHourType { Item = value.Item };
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
                return new NhTrendCleanupHour { Item = value.Item };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupHourType)}", ex);
            }
        }
    }
}
