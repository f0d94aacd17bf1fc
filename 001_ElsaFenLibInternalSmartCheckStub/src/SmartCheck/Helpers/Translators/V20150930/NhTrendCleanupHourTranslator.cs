/*
 * Converts the hourly trend cleanup setting between NhTrendCleanupHour and TrendCleanupHourType by
 * copying its single Item member each way. The settings translator requests this pair of types for
 * its OlderThanOneHour entry. Any exception, including one caused by a null value, is rethrown as
 * a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhTrendCleanupHourTranslator : EntityMapperTranslator<NhTrendCleanupHour, TrendCleanupHourType>
    {
        protected override TrendCleanupHourType BusinessToService(IEntityTranslatorService service, NhTrendCleanupHour value)
        {
            try
            {
                // Item is assigned as it is, with no range or type check here.
                return new TrendCleanupHourType
                {
                    Item = value.Item
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendCleanupHour)), ex);
            }
        }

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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendCleanupHourType)), ex);
            }
        }
    }
}
