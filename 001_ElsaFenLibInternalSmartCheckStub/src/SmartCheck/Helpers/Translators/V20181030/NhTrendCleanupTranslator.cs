/*
 * Maps a single trend cleanup bucket between NhTrendCleanup and TrendCleanupType by copying its
 * Item value. NhTrendCleanupSettingsTranslator uses it for the day, week and four-week buckets.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTrendCleanupTranslator : EntityMapperTranslator<NhTrendCleanup, TrendCleanupType>
    {
        /// <summary>
        /// Item is copied unchanged in this direction.
        /// </summary>
        protected override TrendCleanupType BusinessToService(IEntityTranslatorService service, NhTrendCleanup value)
        {
            try
            {
                return new TrendCleanupType
                {
                    Item = value.Item
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception with the business type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanup)}", ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService, copying Item back.
        /// </summary>
        protected override NhTrendCleanup ServiceToBusiness(IEntityTranslatorService service, TrendCleanupType value)
        {
            try
            {
                return new NhTrendCleanup
                {
                    Item = value.Item
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception with the service type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupType)}", ex);
            }
        }
    }
}
