/*
 * Converts a characteristic-value calculation between the business entity NhCharacValueCalculation
 * and the communication type CalculationTypeType, in both directions. Each method switches on the
 * ItemElementName discriminator to choose the payload type that belongs with that choice. It hands
 * the payload to the injected IEntityTranslatorService and also translates the discriminator
 * through the same service. Any failure, including an unrecognised choice, reaches the caller as a
 * CommunicationTranslatorException that wraps the original exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    using Basics.EntityTranslator.Helpers;
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using System;
    using SmartCheckV20200825;

    /// <summary>
    /// This class is responsible for the translation between a single NhCharacValueCalculation object and its corresponding CalculationTypeType object.
    /// </summary>
    public class NhCharacValueCalculationTranslator :
            EntityMapperTranslator<NhCharacValueCalculation, CalculationTypeType>
    {
        /// <summary>
        /// Translates a NhCharacValueCalculation into a CalculationTypeType.
        /// </summary>
        /// <param name="service">a service which knows how to translate common object types</param>
        /// <param name="value">a NhCharacValueCalculation object</param>
        /// <returns>a CalculationTypeType as corresponding communication object</returns>
        protected override CalculationTypeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculation value)
        {
            // The try covers the whole switch. Exceptions from the nested service.Translate calls
            // are re-thrown as one CommunicationTranslatorException. So is the exception thrown by
            // the default case, so callers see "Cannot translate" with "No choice for translator"
            // as the inner exception.
            try
            {
                // If value itself is null, reading ItemElementName throws a
                // NullReferenceException. The catch below wraps it like any other failure.
                switch (value.ItemElementName)
                {
                    // Only this choice maps its payload to CalculatedCharacteristicValueType. In
                    // every branch Item and ItemElementName are set together from the same choice,
                    // so the payload type and the discriminator stay consistent.
                    case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                        return new CalculationTypeType() { Item = service.Translate<CalculatedCharacteristicValueType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    // These five choices share one branch in which Item is assigned as is, without
                    // translation. Whatever object the business entity holds for them ends up
                    // directly in the communication object, so it must already be acceptable
                    // there.
                    case CharacteristicValueCalcChoice.CarpetLevel:
                    case CharacteristicValueCalcChoice.Trigger:
                    case CharacteristicValueCalcChoice.Peak2Peak:
                    case CharacteristicValueCalcChoice.Dc:
                    case CharacteristicValueCalcChoice.Validator:
                        return new CalculationTypeType() { Item = value.Item, ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    // Three different choices share OffsetType as their payload. Which of them was
                    // chosen survives only through the translated ItemElementName.
                    case CharacteristicValueCalcChoice.Crestfactor:
                    case CharacteristicValueCalcChoice.Peak:
                    case CharacteristicValueCalcChoice.TimeSignalRms:
                        return new CalculationTypeType() { Item = service.Translate<OffsetType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    case CharacteristicValueCalcChoice.SpectralRms:
                        return new CalculationTypeType() { Item = service.Translate<SpectralRmsType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    // Both choices produce a WellhausenCountsType payload. For example, a
                    // PeriodicValue input yields Item of type WellhausenCountsType and
                    // ItemElementName translated from PeriodicValue, and the discriminator alone
                    // tells them apart.
                    case CharacteristicValueCalcChoice.WellhausenCounts:
                    case CharacteristicValueCalcChoice.PeriodicValue:
                        return new CalculationTypeType() { Item = service.Translate<WellhausenCountsType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    // From here on each choice has its own payload type, and the service is asked
                    // for exactly that target type. If a choice's payload needs a different type,
                    // only the generic argument in its branch changes.
                    case CharacteristicValueCalcChoice.Iso10816:
                        return new CalculationTypeType() { Item = service.Translate<ISO10816Type>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    case CharacteristicValueCalcChoice.Vdi3836:
                        return new CalculationTypeType() { Item = service.Translate<VDI3836Type>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    case CharacteristicValueCalcChoice.ConditionGuard:
                        return new CalculationTypeType() { Item = service.Translate<ConditionGuardType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    case CharacteristicValueCalcChoice.LoadDurationDistribution:
                        return new CalculationTypeType() { Item = service.Translate<LoadDurationDistributionType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    case CharacteristicValueCalcChoice.RainflowCount:
                        return new CalculationTypeType() { Item = service.Translate<RainflowCountType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    case CharacteristicValueCalcChoice.ChannelMonitor:
                        return new CalculationTypeType() { Item = service.Translate<ChannelMonitorType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                        return new CalculationTypeType() { Item = service.Translate<OilLifeTimeEstimateType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    case CharacteristicValueCalcChoice.OilTemperatureMonitor:
                        return new CalculationTypeType() { Item = service.Translate<OilTemperatureMonitorType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    case CharacteristicValueCalcChoice.OilTemperatureOverrun:
                        return new CalculationTypeType() { Item = service.Translate<OilTemperatureOverrunType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    case CharacteristicValueCalcChoice.OilThetaEquivalent:
                        return new CalculationTypeType() { Item = service.Translate<OilThetaEquivalentType>(value.Item), ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName) };
                    // Any CharacteristicValueCalcChoice value without a case lands here. A new
                    // choice therefore needs a branch in this method and a matching one in
                    // ServiceToBusiness, or translation fails in that direction. The exception
                    // thrown here is caught by the catch below and wrapped again.
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhCharacValueCalculation)}");
                }
            }
            catch (Exception ex)
            {
                // The message names the business type for every kind of failure. The specific
                // cause, such as an unknown choice or a failed nested translation, is available
                // only through the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculation)}", ex);
            }
        }

        /// <summary>
        /// Translates a CalculationTypeType into a NhCharacValueCalculation.
        /// </summary>
        /// <param name="service">a service which knows how to translate common object types</param>
        /// <param name="value">a CalculationTypeType communication object</param>
        /// <returns>a NhCharacValueCalculation as corresponding business entity</returns>
        protected override NhCharacValueCalculation ServiceToBusiness(IEntityTranslatorService service, CalculationTypeType value)
        {
            // Mirrors BusinessToService. Each branch pairs a communication choice with the
            // business payload type, and the grouping of choices into shared branches is the same
            // as in the other direction.
            try
            {
                // The communication enumeration spells some members differently from the business
                // one, for example Peak2peak, DC, ISO10816 and VDI3836. The discriminator is
                // therefore converted through service.Translate rather than by a cast.
                switch (value.ItemElementName)
                {
                    case ItemChoiceType3.CalculatedCharacteristicValue:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationCalculatedCharacValue>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    // As in the other direction, these five choices copy Item across untranslated.
                    // Only the discriminator is converted.
                    case ItemChoiceType3.CarpetLevel:
                    case ItemChoiceType3.Trigger:
                    case ItemChoiceType3.Peak2peak:
                    case ItemChoiceType3.DC:
                    case ItemChoiceType3.Validator:
                        return new NhCharacValueCalculation() { Item = value.Item, ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    // These three choices share NhCharacValueCalculationOffset as their business
                    // payload. They are distinguished only by the translated ItemElementName.
                    case ItemChoiceType3.Crestfactor:
                    case ItemChoiceType3.Peak:
                    case ItemChoiceType3.TimeSignalRms:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationOffset>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case ItemChoiceType3.SpectralRms:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationSpectralRms>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    // PeriodicValue reuses the WellhausenCounts payload type on the business side
                    // as well, so a round trip keeps both the payload shape and the original
                    // choice.
                    case ItemChoiceType3.WellhausenCounts:
                    case ItemChoiceType3.PeriodicValue:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationWellhausenCounts>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    // Each remaining choice maps to a dedicated NhCharacValueCalculation payload
                    // type. The generic argument here must stay the counterpart of the one used
                    // for the same choice in BusinessToService.
                    case ItemChoiceType3.ISO10816:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationIso10816>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case ItemChoiceType3.VDI3836:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationVdi3836>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case ItemChoiceType3.ConditionGuard:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationConditionGuard>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case ItemChoiceType3.LoadDurationDistribution:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationLoadDurationDistribution>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case ItemChoiceType3.RainflowCount:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationRainflowCount>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case ItemChoiceType3.ChannelMonitor:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationChannelMonitor>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case ItemChoiceType3.OilLifeTimeEstimate:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationOilLifeTimeEstimate>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case ItemChoiceType3.OilTemperatureMonitor:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationOilTemperatureMonitor>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case ItemChoiceType3.OilTemperatureOverrun:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationOilTemperatureOverrun>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case ItemChoiceType3.OilThetaEquivalent:
                        return new NhCharacValueCalculation() { Item = service.Translate<NhCharacValueCalculationOilThetaEquivalent>(value.Item), ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName) };
                    // Reached for any ItemChoiceType3 value without a case. The exception is
                    // immediately caught and wrapped by the enclosing catch.
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(CalculationTypeType)}");
                }
            }
            catch (Exception ex)
            {
                // The message names the communication type, and the original exception is kept as
                // the inner exception for diagnosis.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CalculationTypeType)}", ex);
            }
        }
    }
}
