/*
 * Copies one threshold factor between a business-side calculation entity and its service-side
 * type, in both directions. Each override builds a new target object and assigns that single
 * property. Neither override uses the translator service argument. The overrides are protected, so
 * callers reach them through the EntityMapperTranslator base class.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// A translator implementation for translating between <see cref="NhCharacValueCalculationWellhausenCounts"/> and <see cref="WellhausenCountsType"/>
    /// </summary>
    public class NhCharacValueCalculationWellhausenCountsTranslator : EntityMapperTranslator<NhCharacValueCalculationWellhausenCounts, WellhausenCountsType>
    {
        /// <inheritdoc/>
        protected override WellhausenCountsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationWellhausenCounts value)
        {
            // A null value makes the property read throw a NullReferenceException, which the catch
            // below wraps like any other failure.
            try
            {
                return new WellhausenCountsType() 
                {
                    ThresholdFactor = value.ThresholdFactor 
                };
            }
            catch (Exception exception)
            {
                // The wrapper keeps the original exception as its inner exception and names the
                // source type, so callers only need to catch CommunicationTranslatorException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationWellhausenCounts)}", exception);
            }
        }

        /// <inheritdoc/>
        protected override NhCharacValueCalculationWellhausenCounts ServiceToBusiness(IEntityTranslatorService service, WellhausenCountsType value)
        {
            try
            {
                return new NhCharacValueCalculationWellhausenCounts()
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception exception)
            {
                // The message names the service type here, so the message alone tells which
                // direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WellhausenCountsType)}", exception);
            }
        }
    }
}
