/*
 * Maps the one-hour trend cleanup setting between NhTrendCleanupHour and TrendCleanupHourType by
 * copying its single Item value. NhTrendCleanupSettingsTranslator reaches it through the service
 * for its OlderThanOneHour bucket.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTrendCleanupHourTranslator : EntityMapperTranslator<NhTrendCleanupHour, TrendCleanupHourType>
    {
        /// <summary>
        /// Item is assigned as it stands, with no conversion.
        /// </summary>
        protected override TrendCleanupHourType BusinessToService(IEntityTranslatorService service, NhTrendCleanupHour value)
        {
            try
            {
                return new TrendCleanupHourType
                {
                    Item = value.Item
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception with the business type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupHour)}", ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService, copying Item back.
        /// </summary>
        protected override NhTrendCleanupHour ServiceToBusiness(IEntityTranslatorService service, TrendCleanupHourType value)
        {
            try
            {
                return new NhTrendCleanupHour
                {
                    Item = value.Item
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception with the service type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupHourType)}", ex);
            }
        }
    }
}
