/*
 * Copies the single Item value between NhTrendCleanup and TrendCleanupType, both ways. These
 * objects fill the day, week and four-week brackets of the cleanup settings. Failures are rethrown
 * as a CommunicationTranslatorException naming the source type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    [SuppressMessage("Minor Code Smell", "S2436:.NET types and methods should not have too many generic parameters, interfaces should have none", Justification = "Types are actually needed")]
    public class NhTrendCleanupTranslator : EntityMapperTranslator<NhTrendCleanup, TrendCleanupType>
    {
        /// <inheritdoc />
        protected override TrendCleanupType BusinessToService(IEntityTranslatorService service, NhTrendCleanup value)
        {
            try
            {
                // Item is copied unchanged, so the service type receives exactly the business
                // value.
                var result = new TrendCleanupType
                {
                    Item = value.Item
                };
                return result;
            }
            catch (Exception e)
            {
                // A null value ends up here, wrapped with the business type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanup)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTrendCleanup ServiceToBusiness(IEntityTranslatorService service, TrendCleanupType value)
        {
            try
            {
                // Mirrors the outgoing direction by copying Item back unchanged.
                var result = new NhTrendCleanup
                {
                    Item = value.Item
                };
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupType)}", e);
            }
        }
    }
}
