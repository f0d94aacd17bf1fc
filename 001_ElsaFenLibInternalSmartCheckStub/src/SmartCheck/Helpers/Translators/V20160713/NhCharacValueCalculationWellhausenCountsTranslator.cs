using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Helper class for NhCharacValueCalculationWellhausenCounts.
    /// </summary>
    public class NhCharacValueCalculationWellhausenCountsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhCharacValueCalculationWellhausenCounts, WellhausenCountsType>
    {
        /// <summary>
        /// Translates an object from a business instance to a service instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The service instance of the object.</returns>
        protected override WellhausenCountsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationWellhausenCounts value)
        {
            // There is no nested translation here. The catch only reports a null value or a
            // failing property getter.
            try
            {
                // ThresholdFactor is the only field carried. This type is also used for the
                // PeriodicValue choice.
                return new WellhausenCountsType
                       {
                           ThresholdFactor = value.ThresholdFactor
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationWellhausenCounts)}", ex);
            }
        }

        /// <summary>
        /// Translates an object from a service instance to a business instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The business instance of the object.</returns>
        protected override NhCharacValueCalculationWellhausenCounts ServiceToBusiness(IEntityTranslatorService service, WellhausenCountsType value)
        {
            // This mirrors BusinessToService. A null value is rethrown as
            // CommunicationTranslatorException.
            try
            {
                return new NhCharacValueCalculationWellhausenCounts
                       {
                           ThresholdFactor = value.ThresholdFactor
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WellhausenCountsType)}", ex);
            }
        }
    }
}
