/*
 * Copies the single Item value of a general trend cleanup rule between the business entity and the
 * SmartCheck V20230919 service type. The settings translator requests this type for its one-day,
 * one-week and four-week brackets.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

    public class NhTrendCleanupTranslator : EntityMapperTranslator<NhBusinessEntities.Details.Device.NhTrendCleanup, SmartCheckV20230919.TrendCleanupType>
    {
        protected override SmartCheckV20230919.TrendCleanupType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Details.Device.NhTrendCleanup value)
        {
            try
            {
                // Item is assigned as is, with no conversion. A failure, for example on a null
                // value, is rethrown as CommunicationTranslatorException with the business type's
                // name.
                var result = new SmartCheckV20230919.TrendCleanupType
                {
                    Item = value.Item
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhBusinessEntities.Details.Device.NhTrendCleanup)),
                    exception);
            }
        }

        protected override NhBusinessEntities.Details.Device.NhTrendCleanup ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.TrendCleanupType value)
        {
            try
            {
                // The reverse copy, which reports failures under the service type's name.
                var result = new NhBusinessEntities.Details.Device.NhTrendCleanup
                {
                    Item = value.Item
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(SmartCheckV20230919.TrendCleanupType)),
                    exception);
            }
        }
    }
}
