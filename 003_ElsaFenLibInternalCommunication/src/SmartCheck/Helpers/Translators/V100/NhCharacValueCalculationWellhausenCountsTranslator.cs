namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Exceptions;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.Communication.SmartCheckV100;
    using LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    /// <summary>
    /// Carries only the threshold factor of the Wellhausen counts calculation. The value is copied
    /// without scaling or range checks.
    /// </summary>
    public class NhCharacValueCalculationWellhausenCountsTranslator : EntityMapperTranslator<NhCharacValueCalculationWellhausenCounts, WellhausenCountsType>
    {
        /// <summary>
        /// Translates the <see cref="NhCharacValueCalculationWellhausenCounts"/> to <see cref="WellhausenCountsType"/>.
        /// </summary>
        /// <param name="service">The translation service.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>The service representation of the given business type.</returns>
        protected override WellhausenCountsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationWellhausenCounts value)
        {
            // A null value is the only failure path shown. It is reported as a translation error
            // naming the business type.
            try
            {
                return new WellhausenCountsType()
                           {
                               ThresholdFactor = value.ThresholdFactor,
                           };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationWellhausenCounts)), ex);
            }
        }

        /// <summary>
        /// Translates the <see cref="WellhausenCountsType"/> to <see cref="NhCharacValueCalculationWellhausenCounts"/>.
        /// </summary>
        /// <param name="service">The translation service.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>The business representation of the given service type.</returns>
        protected override NhCharacValueCalculationWellhausenCounts ServiceToBusiness(IEntityTranslatorService service, WellhausenCountsType value)
        {
            // The reverse copy is direct, so ThresholdFactor survives a round trip unchanged.
            try
            {
                return new NhCharacValueCalculationWellhausenCounts()
                           {
                               ThresholdFactor = value.ThresholdFactor,
                           };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(WellhausenCountsType)), ex);
            }
        }
    }
}
