/*
 * Converts a single trend cleanup rule between NhTrendCleanup and TrendCleanupType by copying its
 * Item value in each direction. NhTrendCleanupSettingsTranslator reaches it through the translator
 * service for the one-day, one-week and four-week tiers. Errors are rethrown as a
 * CommunicationTranslatorException with the cause attached.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTrendCleanupTranslator : EntityMapperTranslator<NhTrendCleanup, TrendCleanupType>
    {
        protected override TrendCleanupType BusinessToService(IEntityTranslatorService service, NhTrendCleanup value)
        {
            try
            {
                return new TrendCleanupType()
                {
                    Item = value.Item
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanup)}", exc);
            }
        }

        protected override NhTrendCleanup ServiceToBusiness(IEntityTranslatorService service, TrendCleanupType value)
        {
            try
            {
                // No conversion is applied here. The two Item members must therefore stay
                // assignment-compatible for this to compile, and a change to one type's Item needs
                // a matching change to the other.
                return new NhTrendCleanup()
                {
                    Item = value.Item
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupType)}", exc);
            }
        }
    }
}
