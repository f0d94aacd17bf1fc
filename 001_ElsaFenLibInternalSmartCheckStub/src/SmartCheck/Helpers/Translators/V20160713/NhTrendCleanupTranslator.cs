/*
 * Copies the Item value between NhTrendCleanup and TrendCleanupType in both directions. It serves
 * the one-day, one-week and four-week buckets of the trend cleanup settings. Any exception is
 * rethrown as CommunicationTranslatorException with the original inside.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhTrendCleanupTranslator : EntityMapperTranslator<NhTrendCleanup, TrendCleanupType>
    {
        protected override TrendCleanupType BusinessToService(IEntityTranslatorService service, NhTrendCleanup value)
        {
            try
            {
                return new TrendCleanupType { Item = value.Item };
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
                // Item is neither converted nor checked, so whatever the service type carries
                // reaches the business object unchanged.
                return new NhTrendCleanup { Item = value.Item };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupType)}", ex);
            }
        }
    }
}
