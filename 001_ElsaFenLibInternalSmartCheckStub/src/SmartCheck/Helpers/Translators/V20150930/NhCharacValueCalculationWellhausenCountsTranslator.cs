/*
 * Copies the Wellhausen-counts calculation setting, which carries only a threshold factor, between
 * the business entity and the version 20150930 service type in either direction. Nothing nested is
 * translated, so neither method uses the translator service argument.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhCharacValueCalculationWellhausenCountsTranslator : EntityMapperTranslator<NhCharacValueCalculationWellhausenCounts, WellhausenCountsType>
    {
        protected override WellhausenCountsType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhCharacValueCalculationWellhausenCounts value)
        {
            try
            {
                // ThresholdFactor is assigned as it is, with no range check; whatever value the
                // business entity holds reaches the service object.
                return new WellhausenCountsType
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception exception)
            {
                // The wrap gives failures the same exception type as the other translators, with a
                // message naming the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationWellhausenCounts)}", exception);
            }
        }

        protected override NhCharacValueCalculationWellhausenCounts ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, WellhausenCountsType value)
        {
            try
            {
                // Reverse copy of the single field, again without validation.
                return new NhCharacValueCalculationWellhausenCounts
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception exception)
            {
                // The message names WellhausenCountsType, marking the service-to-business
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WellhausenCountsType)}", exception);
            }
        }
    }
}
