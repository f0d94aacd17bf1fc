/*
 * Converts a general trend cleanup entry between NhTrendCleanup and TrendCleanupType by copying
 * its Item member in each direction. The settings translator requests this pair for its one-day,
 * one-week and four-week entries. Exceptions, including the NullReferenceException a null value
 * causes, come back as CommunicationTranslatorException with the original as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhTrendCleanupTranslator : EntityMapperTranslator<NhTrendCleanup, TrendCleanupType>
    {
        protected override TrendCleanupType BusinessToService(IEntityTranslatorService service, NhTrendCleanup value)
        {
            try
            {
                // Same shape as the hour translator but for the general cleanup type. Item passes
                // through without any check.
                return new TrendCleanupType
                {
                    Item = value.Item
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendCleanup)), ex);
            }
        }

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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendCleanupType)), ex);
            }
        }
    }
}
