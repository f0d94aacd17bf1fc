namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using System;
    using SmartCheckV20200825;

    /// <summary>
    /// This class is responsible for the translation between a single NhCharacValueCalculationWellhausenCounts object and its corresponding WellhausenCountsType object.
    /// </summary>
    public class NhCharacValueCalculationWellhausenCountsTranslator :
            EntityMapperTranslator<NhCharacValueCalculationWellhausenCounts, WellhausenCountsType>
    {
        /// <summary>
        /// Translates a NhCharacValueCalculationWellhausenCounts into a WellhausenCountsType.
        /// </summary>
        /// <param name="service">a service which knows how to translate common object types</param>
        /// <param name="value">a NhCharacValueCalculationWellhausenCounts object</param>
        /// <returns>a WellhausenCountsType as corresponding communication object</returns>
        protected override WellhausenCountsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationWellhausenCounts value)
        {
            // Only the threshold factor is carried; this payload also serves the periodic value
            // choice in the calculation translator.
            try
            {
                // The factor is copied as it is, with no scaling or range check, so any value the
                // business entity holds reaches the contract.
                return new WellhausenCountsType() { ThresholdFactor = value.ThresholdFactor };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationWellhausenCounts)}", ex);
            }
        }

        /// <summary>
        /// Translates a WellhausenCountsType into a NhCharacValueCalculationWellhausenCounts.
        /// </summary>
        /// <param name="service">a service which knows how to translate common object types</param>
        /// <param name="value">a WellhausenCountsType communication object</param>
        /// <returns>a NhCharacValueCalculationWellhausenCounts as corresponding business entity</returns>
        protected override NhCharacValueCalculationWellhausenCounts ServiceToBusiness(IEntityTranslatorService service, WellhausenCountsType value)
        {
            // The same single value is mapped back, so a round trip leaves the threshold factor
            // unchanged.
            try
            {
                // No other fields exist on either side, so nothing else needs mapping.
                return new NhCharacValueCalculationWellhausenCounts() { ThresholdFactor = value.ThresholdFactor };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WellhausenCountsType)}", ex);
            }
        }
    }
}
