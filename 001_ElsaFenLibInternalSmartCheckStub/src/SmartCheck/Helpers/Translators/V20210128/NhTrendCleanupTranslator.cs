/*
 * Copies the Item value of a trend cleanup range between business and service form. The settings
 * translator uses this type pair for its one-day, one-week and four-week ranges.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhTrendCleanupTranslator : EntityMapperTranslator<NhTrendCleanup, TrendCleanupType>
    {
        protected override TrendCleanupType BusinessToService(IEntityTranslatorService service,
            NhTrendCleanup value)
        {
            try
            {
                return new TrendCleanupType
                {
                    Item = value.Item
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanup)}", e);
            }
        }

        protected override NhTrendCleanup ServiceToBusiness(IEntityTranslatorService service,
            TrendCleanupType value)
        {
            try
            {
                return new NhTrendCleanup
                {
                    Item = value.Item
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupType)}", e);
            }
        }
    }
}
