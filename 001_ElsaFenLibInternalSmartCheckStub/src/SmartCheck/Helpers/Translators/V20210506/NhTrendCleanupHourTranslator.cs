/*
 * Converts the one-hour trend cleanup setting between NhTrendCleanupHour and TrendCleanupHourType
 * by copying its single Item value in each direction. NhTrendCleanupSettingsTranslator requests
 * this pair for its OlderThanOneHour tier, whose type differs from the other cleanup tiers.
 * Failures are rethrown as a CommunicationTranslatorException with the cause kept.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTrendCleanupHourTranslator : EntityMapperTranslator<NhTrendCleanupHour, TrendCleanupHourType>
    {
        protected override TrendCleanupHourType BusinessToService(IEntityTranslatorService service, NhTrendCleanupHour value)
        {
            try
            {
                // Item is assigned as it is; with a null value the read throws inside the try and
                // is wrapped like any other failure.
                return new TrendCleanupHourType()
                {
                    Item = value.Item                    
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupHour)}", exc);
            }
        }

        protected override NhTrendCleanupHour ServiceToBusiness(IEntityTranslatorService service, TrendCleanupHourType value)
        {
            try
            {
                return new NhTrendCleanupHour()
                {
                    Item = value.Item
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupHourType)}", exc);
            }
        }
    }
}
