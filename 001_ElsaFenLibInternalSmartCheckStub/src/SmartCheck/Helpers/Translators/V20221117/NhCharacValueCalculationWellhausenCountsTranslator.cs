/*
 * Converts Wellhausen-count settings between NhCharacValueCalculationWellhausenCounts and
 * SmartCheckV20221117.WellhausenCountsType by copying the single ThresholdFactor in each
 * direction. NhCharacValueCalculationTranslator asks for this pair for both the WellhausenCounts
 * and PeriodicValue choices.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhCharacValueCalculationWellhausenCountsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts, SmartCheckV20221117.WellhausenCountsType>
    {
        protected override SmartCheckV20221117.WellhausenCountsType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts value)
        {
            try
            {
                // Only ThresholdFactor is carried and no service call is made. A null value is the
                // plain failure the catch turns into a CommunicationTranslatorException.
                return new SmartCheckV20221117.WellhausenCountsType
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts)}", ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20221117.WellhausenCountsType value)
        {
            try
            {
                // Reverse copy. Any other member of the business entity keeps whatever its
                // constructor sets.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts()
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception ex)
            {
                // Naming WellhausenCountsType tells a failure in this direction apart from the
                // outgoing one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.WellhausenCountsType)}", ex);
            }
        }
    }
}
