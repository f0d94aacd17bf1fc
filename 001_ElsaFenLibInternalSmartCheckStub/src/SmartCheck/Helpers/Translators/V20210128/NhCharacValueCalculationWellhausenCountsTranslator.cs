/*
 * Converts Wellhausen count settings between the business entity and WellhausenCountsType, the
 * item type the calculation translator uses for both its WellhausenCounts and PeriodicValue
 * choices. Only ThresholdFactor is carried, copied directly in each direction. The translator
 * service passed in is never called. Errors surface as a CommunicationTranslatorException naming
 * the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using Welsavo = ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translates business entities from <see cref="NhCharacValueCalculationWellhausenCounts" /> to <see cref="WellhausenCountsType" />.
    /// </summary>
    /// <remarks>
    ///   CVC -> WellhausenCount
    /// </remarks>
    public class NhCharacValueCalculationWellhausenCountsTranslator : EntityMapperTranslator<NhCharacValueCalculationWellhausenCounts, WellhausenCountsType>
    {
        /// <summary>
        ///  Default Constructor
        /// </summary>
        public NhCharacValueCalculationWellhausenCountsTranslator()
        {
        }

        /// <summary>
        /// Translates from <see cref="NhCharacValueCalculationWellhausenCounts" /> to <see cref="WellhausenCountsType" />.
        /// </summary>
        protected override WellhausenCountsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationWellhausenCounts value)
        {
            // Reading ThresholdFactor from a null value is the plain failure here; it is caught
            // and rethrown wrapped, with the original as the inner exception.
            try
            {
                return new WellhausenCountsType
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationWellhausenCounts)), ex);
            }
        }

        /// <summary>
        /// Translates from <see cref="WellhausenCountsType" /> to <see cref="NhCharacValueCalculationWellhausenCounts" />.
        /// </summary>
        protected override NhCharacValueCalculationWellhausenCounts ServiceToBusiness(IEntityTranslatorService service, WellhausenCountsType value)
        {
            try
            {
                // Only ThresholdFactor exists on both sides. Which of WellhausenCounts or
                // PeriodicValue this came from is not stored here; it lives only in the
                // discriminator of the enclosing calculation.
                return new NhCharacValueCalculationWellhausenCounts
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(WellhausenCountsType)), ex);
            }
        }
    }
}
