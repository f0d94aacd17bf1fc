/*
 * Copies the single Item value of the hourly trend cleanup setting, unchanged, between the
 * business entity and the SmartCheck V20230919 service type. The trend cleanup settings translator
 * requests this type for its OlderThanOneHour entry.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

    public class NhTrendCleanupHourTranslator : EntityMapperTranslator<NhBusinessEntities.Details.Device.NhTrendCleanupHour, SmartCheckV20230919.TrendCleanupHourType>
    {
        protected override SmartCheckV20230919.TrendCleanupHourType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Details.Device.NhTrendCleanupHour value)
        {
            try
            {
                // Item is assigned directly, so its value passes through untouched. The try/catch
                // only turns a failure, such as one from dereferencing a null value, into a
                // CommunicationTranslatorException naming the business type.
                var result = new SmartCheckV20230919.TrendCleanupHourType
                {
                    Item = value.Item
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhBusinessEntities.Details.Device.NhTrendCleanupHour)),
                    exception);
            }
        }

        protected override NhBusinessEntities.Details.Device.NhTrendCleanupHour ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.TrendCleanupHourType value)
        {
            try
            {
                // The reverse copy, which reports failures under the service type's name.
                var result = new NhBusinessEntities.Details.Device.NhTrendCleanupHour
                {
                    Item = value.Item
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(SmartCheckV20230919.TrendCleanupHourType)),
                    exception);
            }
        }
    }
}
