/*
 * Converts a characteristic-value calculation between the business entity NhCharacValueCalculation
 * and SmartCheckV20221117.CalculationTypeType, in both directions. Each object is a choice
 * container. ItemElementName says which calculation kind it holds, and Item carries that kind's
 * settings as a loosely typed payload. Both methods switch on the source's ItemElementName to pick
 * the payload's target type. They then hand Item and the choice enum to service.Translate and
 * build a new container. Any error, including an unmatched choice, leaves each method as a
 * CommunicationTranslatorException.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The base EntityMapperTranslator takes the business type first and the service type second.
    /// The two overrides below must stay mirrored. A choice added on one side needs a matching
    /// case, with the paired payload type, on the other side, or a round trip throws at the default
    /// branch.
    /// </summary>
    public class NhCharacValueCalculationTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation, SmartCheckV20221117.CalculationTypeType>
    {
        /// <summary>
        /// Builds the outgoing container. The case selected by value.ItemElementName decides which
        /// SmartCheckV20221117 payload type service.Translate is asked for. Every returning case
        /// translates the choice itself to ItemChoiceType3 in the same way.
        /// </summary>
        protected override SmartCheckV20221117.CalculationTypeType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation value)
        {
            // The try spans the whole switch, so three kinds of failure all reach the catch below:
            // a null value (a NullReferenceException on ItemElementName), a failure inside
            // service.Translate, and the default branch's own exception.
            try
            {
                // Item is loosely typed, so only this switch knows which payload type it holds.
                // Choices that share a payload type are grouped as fall-through cases.
                switch (value.ItemElementName)
                {
                    // A calculated value carries its own settings object, translated to
                    // CalculatedCharacteristicValueType. The object initializer evaluates Item
                    // before ItemElementName, so a failing payload translation throws before the
                    // choice is translated.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.CalculatedCharacteristicValueType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    // These six choices need no payload conversion. Item is assigned straight
                    // across without going through the service, so whatever value the business
                    // entity holds lands in the service object unchanged.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.CarpetLevel:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Dc:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Kurtosis:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Peak2Peak:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Trigger:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Validator:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = value.Item,
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    
                    // Crestfactor, Peak, SignedPeak and TimeSignalRms share OffsetType as their
                    // payload target. Which of the four was chosen is kept only in
                    // ItemElementName.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Crestfactor:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Peak:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.SignedPeak:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.TimeSignalRms:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.OffsetType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    // SpectralRms has a payload type of its own, SpectralRmsType, and is
                    // translated one-to-one.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.SpectralRms:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.SpectralRmsType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    // PeriodicValue shares the WellhausenCounts payload. Both go to
                    // WellhausenCountsType, which
                    // NhCharacValueCalculationWellhausenCountsTranslator fills from the single
                    // ThresholdFactor.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.PeriodicValue:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.WellhausenCounts:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.WellhausenCountsType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    // From here down, each choice has its own payload type and follows the same
                    // one-case-per-type pattern as SpectralRms.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Iso10816:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.ISO10816Type>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    // Vdi3836 is translated to VDI3836Type, the pair that
                    // NhCharacValueCalculationVdi3836Translator maps from
                    // NhCharacValueCalculationVdi3836.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Vdi3836:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.VDI3836Type>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.ConditionGuard:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.ConditionGuardType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.LoadDurationDistribution:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.LoadDurationDistributionType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.RainflowCount:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.RainflowCountType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.ChannelMonitor:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.ChannelMonitorType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.OilLifeTimeEstimateType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.OilTemperatureMonitor:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.OilTemperatureMonitorType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.OilTemperatureOverrun:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.OilTemperatureOverrunType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.OilThetaEquivalent:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.OilThetaEquivalentType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.HourMeter:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.HourMeterType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.OilTotalUsageTime:
                        return new SmartCheckV20221117.CalculationTypeType
                        {
                            Item = service.Translate<SmartCheckV20221117.OilTotalUsageTimeType>(value.Item),
                            ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType3>(value.ItemElementName)
                        };
                    // Any choice without a case ends here, for example a new enum member that has
                    // no case or an integer cast to the enum. The message names the business type,
                    // not the unmatched value. The throw sits inside the try, so the catch wraps
                    // it once more. Callers therefore see "Cannot translate ..." with this "No
                    // choice" exception as its InnerException.
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation)}");
                }
            }
            catch (Exception ex)
            {
                // Each failure is rethrown as CommunicationTranslatorException with the cause kept
                // as the inner exception, so callers catch one type. The catch does not filter by
                // type, so even a CommunicationTranslatorException thrown inside is wrapped again
                // rather than passed on.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation)}", ex);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService. It switches on the service-side ItemChoiceType3 and asks
        /// service.Translate for the business payload type paired with the one chosen above. For
        /// example, ItemChoiceType3.SpectralRms with a SpectralRmsType item yields an
        /// NhCharacValueCalculationSpectralRms.
        /// </summary>
        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20221117.CalculationTypeType value)
        {
            // Error handling matches the outgoing direction: a null value, a nested translation
            // failure and the default branch all end in the catch.
            try
            {
                // Member spellings differ between the two enums, such as DC vs Dc, Peak2peak vs
                // Peak2Peak, ISO10816 vs Iso10816 and VDI3836 vs Vdi3836. For that reason the
                // choice is converted through service.Translate in each case, not by name.
                switch (value.ItemElementName)
                {
                    // CalculatedCharacteristicValue maps back to
                    // NhCharacValueCalculationCalculatedCharacValue, mirroring the first outgoing
                    // case.
                    case SmartCheckV20221117.ItemChoiceType3.CalculatedCharacteristicValue:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };

                    // These are the same six pass-through choices as in the outgoing direction.
                    // Item is assigned straight across with no conversion both ways.
                    case SmartCheckV20221117.ItemChoiceType3.CarpetLevel:
                    case SmartCheckV20221117.ItemChoiceType3.DC:
                    case SmartCheckV20221117.ItemChoiceType3.Kurtosis:
                    case SmartCheckV20221117.ItemChoiceType3.Peak2peak:
                    case SmartCheckV20221117.ItemChoiceType3.Trigger:
                    case SmartCheckV20221117.ItemChoiceType3.Validator:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = value.Item,
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };

                    // The four offset choices all read back as NhCharacValueCalculationOffset.
                    // Which one was chosen is again carried only by ItemElementName.
                    case SmartCheckV20221117.ItemChoiceType3.Crestfactor:
                    case SmartCheckV20221117.ItemChoiceType3.Peak:
                    case SmartCheckV20221117.ItemChoiceType3.SignedPeak:
                    case SmartCheckV20221117.ItemChoiceType3.TimeSignalRms:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOffset>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.SpectralRms:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationSpectralRms>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };

                    // Both choices read back as NhCharacValueCalculationWellhausenCounts, so a
                    // PeriodicValue item has the WellhausenCounts shape on the business side too.
                    case SmartCheckV20221117.ItemChoiceType3.PeriodicValue:
                    case SmartCheckV20221117.ItemChoiceType3.WellhausenCounts:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    // The remaining cases map each choice to its own business payload type, the
                    // exact reverse of the outgoing list.
                    case SmartCheckV20221117.ItemChoiceType3.ISO10816:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    // Reverse of the VDI3836 pairing: a VDI3836Type item becomes an
                    // NhCharacValueCalculationVdi3836.
                    case SmartCheckV20221117.ItemChoiceType3.VDI3836:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.ConditionGuard:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationConditionGuard>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.LoadDurationDistribution:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.RainflowCount:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationRainflowCount>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.ChannelMonitor:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationChannelMonitor>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.OilLifeTimeEstimate:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOilLifeTimeEstimate>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.OilTemperatureMonitor:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOilTemperatureMonitor>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.OilTemperatureOverrun:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOilTemperatureOverrun>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.OilThetaEquivalent:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOilThetaEquivalent>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.HourMeter:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationHourMeter>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case SmartCheckV20221117.ItemChoiceType3.OilTotalUsageTime:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation
                        {
                            Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOilTotalUsageTime>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
                        };

                    // Unmatched service choices end here. As in the outgoing direction, the
                    // message names CalculationTypeType and the catch wraps this exception once
                    // more.
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckV20221117.CalculationTypeType)}");
                }
            }
            catch (Exception ex)
            {
                // The message names the service type being read, so the outer message shows which
                // direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.CalculationTypeType)}", ex);
            }
        }
    }
}
