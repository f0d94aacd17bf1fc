/*
 * Copies the single Item value between NhTrendCleanupHour and TrendCleanupHourType, both ways. Any
 * exception is rethrown as a CommunicationTranslatorException naming the source type.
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
    public class NhTrendCleanupHourTranslator : EntityMapperTranslator<NhTrendCleanupHour, TrendCleanupHourType>
    {
        /// <inheritdoc />
        protected override TrendCleanupHourType BusinessToService(IEntityTranslatorService service, NhTrendCleanupHour value)
        {
            try
            {
                // Item is assigned as it is, with no conversion; the only failure expected here is
                // a null value.
                var result = new TrendCleanupHourType
                {
                    Item = value.Item
                };
                return result;
            }
            catch (Exception e)
            {
                // Wraps such a failure with the business type's name and keeps the original
                // exception inside.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupHour)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTrendCleanupHour ServiceToBusiness(IEntityTranslatorService service, TrendCleanupHourType value)
        {
            try
            {
                // Mirrors the outgoing mapping, copying Item back unchanged.
                var result = new NhTrendCleanupHour
                {
                    Item = value.Item
                };
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupHourType)}", e);
            }
        }
    }
}
