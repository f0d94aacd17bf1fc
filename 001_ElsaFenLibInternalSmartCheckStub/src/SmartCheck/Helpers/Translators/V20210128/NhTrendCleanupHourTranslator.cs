/*
 * Copies the single Item value between the hour-based trend cleanup setting and its service
 * counterpart, in both directions and with no conversion. The settings translator asks the service
 * for this type pair for its older-than-one-hour range, while the other age ranges use the general
 * trend cleanup types.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhTrendCleanupHourTranslator : EntityMapperTranslator<NhTrendCleanupHour, TrendCleanupHourType>
    {
        protected override TrendCleanupHourType BusinessToService(IEntityTranslatorService service,
            NhTrendCleanupHour value)
        {
            try
            {
                return new TrendCleanupHourType
                {
                    Item = value.Item
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupHour)}", e);
            }
        }

        protected override NhTrendCleanupHour ServiceToBusiness(IEntityTranslatorService service,
            TrendCleanupHourType value)
        {
            try
            {
                return new NhTrendCleanupHour
                {
                    Item = value.Item
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupHourType)}", e);
            }
        }
    }
}
