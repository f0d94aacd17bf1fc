/*
 * Converts the Wellhausen-counts calculation settings, which consist only of ThresholdFactor,
 * between the business and service forms. The calculation translator in this folder requests this
 * service type for both the WellhausenCounts and the PeriodicValue tags.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationWellhausenCountsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts, SmartCheckV20181030.WellhausenCountsType>
    {
        protected override SmartCheckV20181030.WellhausenCountsType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts value)
        {
            try
            {
                // No service call is made here: ThresholdFactor is assigned directly. A null value
                // throws NullReferenceException on that read, and the catch wraps it.
                return new SmartCheckV20181030.WellhausenCountsType { ThresholdFactor = value.ThresholdFactor };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts)}", e);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20181030.WellhausenCountsType value)
        {
            try
            {
                // Same direct copy in reverse, again with no service call.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts { ThresholdFactor = value.ThresholdFactor };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20181030.WellhausenCountsType)}", e);
            }
        }
    }
}
