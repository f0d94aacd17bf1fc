/*
 * Converts a characteristic-value calculation between the business entity NhCharacValueCalculation
 * and the service type CalculationTypeType, in both directions. Each direction switches on the
 * choice enum held in ItemElementName, and that choice decides what concrete type the untyped Item
 * holds. Item is then either copied through unchanged or handed to the shared
 * IEntityTranslatorService, which converts it to the type that matches the choice. The choice enum
 * itself is also converted by the service. Every failure, including an unknown choice, surfaces as
 * a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Pairs the business and service calculation types for the base mapper, which is given the two
    /// overrides below, one per direction. The choice enums differ in spelling between the two
    /// sides (Dc against DC, Peak2Peak against Peak2peak, Iso10816 against ISO10816), so choices
    /// are never cast across and always go through the service.
    /// </summary>
    public class NhCharacValueCalculationTranslator : EntityMapperTranslator<NhCharacValueCalculation, CalculationTypeType>
    {
        /// <summary>
        /// Builds the service object from a business calculation. The switch on the business choice
        /// picks the target type for Item, and ItemElementName is set from the service's
        /// translation of that same choice. Both properties must stay in step: a case that converts
        /// Item to one type while the choice translates to a different member would yield an object
        /// whose payload does not match its tag.
        /// </summary>
        protected override CalculationTypeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculation value)
        {
            // A null value fails on the first property read, and any exception thrown by a nested
            // Translate call also lands in the catch below. Both therefore reach callers wrapped
            // as CommunicationTranslatorException with the original as inner exception.
            try
            {
                // Only the listed choices are accepted; any other enum value, including an
                // undefined numeric one, falls to default.
                switch (value.ItemElementName)
                {
                    // A calculated characteristic value is itself a structured object, so the
                    // service converts it into CalculatedCharacteristicValueType.
                    case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<CalculatedCharacteristicValueType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // For these five choices Item is assigned by reference, with no conversion.
                    // Whatever object the business side holds is placed on the service object as
                    // is, so this only works while both sides use the same representation for
                    // these payloads. Only the choice enum is translated.
                    case CharacteristicValueCalcChoice.CarpetLevel:
                    case CharacteristicValueCalcChoice.Dc:
                    case CharacteristicValueCalcChoice.Peak2Peak:
                    case CharacteristicValueCalcChoice.Trigger:
                    case CharacteristicValueCalcChoice.Validator:
                        {
                            return new CalculationTypeType()
                            {
                                Item = value.Item,
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // Kurtosis is handled exactly like the pass-through group above: Item is
                    // reused unchanged and only the choice is translated.
                    case CharacteristicValueCalcChoice.Kurtosis:
                        {
                            return new CalculationTypeType()
                            {
                                Item = value.Item,
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // All four choices carry the same payload shape, so each of them converts Item
                    // to OffsetType. For example, a business value tagged SignedPeak gets an
                    // OffsetType item and whatever ItemChoiceType3 member the service maps
                    // SignedPeak to.
                    case CharacteristicValueCalcChoice.Crestfactor:
                    case CharacteristicValueCalcChoice.Peak:
                    case CharacteristicValueCalcChoice.SignedPeak:
                    case CharacteristicValueCalcChoice.TimeSignalRms:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<OffsetType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // The spectral RMS payload has its own service type and is converted on its
                    // own.
                    case CharacteristicValueCalcChoice.SpectralRms:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<SpectralRmsType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // PeriodicValue shares the WellhausenCountsType payload with WellhausenCounts,
                    // so a business PeriodicValue item must be convertible by the Wellhausen item
                    // translator. The tag still keeps PeriodicValue, through its own enum
                    // translation.
                    case CharacteristicValueCalcChoice.PeriodicValue:
                    case CharacteristicValueCalcChoice.WellhausenCounts:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<WellhausenCountsType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // ISO 10816 settings are converted to ISO10816Type by the service.
                    case CharacteristicValueCalcChoice.Iso10816:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<ISO10816Type>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // The VDI 3836 payload is converted by the service, which can delegate to the
                    // dedicated VDI 3836 translator for these types.
                    case CharacteristicValueCalcChoice.Vdi3836:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<VDI3836Type>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // Condition guard settings are converted to ConditionGuardType.
                    case CharacteristicValueCalcChoice.ConditionGuard:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<ConditionGuardType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    case CharacteristicValueCalcChoice.LoadDurationDistribution:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<LoadDurationDistributionType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // Rainflow count settings are converted to RainflowCountType.
                    case CharacteristicValueCalcChoice.RainflowCount:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<RainflowCountType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    case CharacteristicValueCalcChoice.ChannelMonitor:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<ChannelMonitorType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // The oil-related choices that follow each have a dedicated service type, and
                    // each is converted one to one.
                    case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<OilLifeTimeEstimateType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    case CharacteristicValueCalcChoice.OilTemperatureMonitor:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<OilTemperatureMonitorType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    case CharacteristicValueCalcChoice.OilTemperatureOverrun:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<OilTemperatureOverrunType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    case CharacteristicValueCalcChoice.OilThetaEquivalent:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<OilThetaEquivalentType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // Hour meter settings are converted to HourMeterType.
                    case CharacteristicValueCalcChoice.HourMeter:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<HourMeterType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    case CharacteristicValueCalcChoice.OilTotalUsageTime:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<OilTotalUsageTimeType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // Roundness is the last accepted choice in this direction; the list matches
                    // the one in ServiceToBusiness case for case.
                    case CharacteristicValueCalcChoice.Roundness:
                        {
                            return new CalculationTypeType()
                            {
                                Item = service.Translate<RoundnessType>(value.Item),
                                ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
                            };
                        }
                    // An unlisted choice throws here, but the throw sits inside the try. The catch
                    // below therefore rewraps it, and callers get a "Cannot translate" exception
                    // whose inner exception carries the "No choice" message.
                    default:
                        {
                            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhCharacValueCalculation)));
                        }
                }
            }
            catch (System.Exception ex)
            {
                // The message names only the source type, not the failing choice; the
                // choice-specific cause is found in the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculation)), ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService: the service choice picks the business payload type for Item,
        /// and the choice is translated back to CharacteristicValueCalcChoice. A round trip keeps
        /// its structure only if every case here uses the type that matches its counterpart there.
        /// </summary>
        protected override NhCharacValueCalculation ServiceToBusiness(IEntityTranslatorService service, CalculationTypeType value)
        {
            try
            {
                // A null value or a failing nested translation is caught and wrapped, the same as
                // in the other direction.
                switch (value.ItemElementName)
                {
                    // The calculated value payload becomes the business
                    // NhCharacValueCalculationCalculatedCharacValue.
                    case ItemChoiceType3.CalculatedCharacteristicValue:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationCalculatedCharacValue>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    // The same five choices as on the business side pass Item through by
                    // reference, with only the tag translated.
                    case ItemChoiceType3.CarpetLevel:
                    case ItemChoiceType3.DC:
                    case ItemChoiceType3.Peak2peak:
                    case ItemChoiceType3.Trigger:
                    case ItemChoiceType3.Validator:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = value.Item,
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    // Kurtosis again reuses Item unchanged.
                    case ItemChoiceType3.Kurtosis:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = value.Item,
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    // The four offset-based choices all convert Item to
                    // NhCharacValueCalculationOffset, mirroring the OffsetType group.
                    case ItemChoiceType3.Crestfactor:
                    case ItemChoiceType3.Peak:
                    case ItemChoiceType3.SignedPeak:
                    case ItemChoiceType3.TimeSignalRms:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationOffset>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    // The spectral RMS payload maps back to its own business type.
                    case ItemChoiceType3.SpectralRms:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationSpectralRms>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    // As on the business side, PeriodicValue reuses the Wellhausen counts payload
                    // type, here NhCharacValueCalculationWellhausenCounts.
                    case ItemChoiceType3.PeriodicValue:
                    case ItemChoiceType3.WellhausenCounts:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationWellhausenCounts>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    case ItemChoiceType3.ISO10816:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationIso10816>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    // The VDI 3836 payload converts to NhCharacValueCalculationVdi3836, the
                    // reverse of the dedicated translator's BusinessToService.
                    case ItemChoiceType3.VDI3836:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationVdi3836>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    case ItemChoiceType3.ConditionGuard:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationConditionGuard>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    case ItemChoiceType3.LoadDurationDistribution:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationLoadDurationDistribution>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    case ItemChoiceType3.RainflowCount:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationRainflowCount>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    case ItemChoiceType3.ChannelMonitor:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationChannelMonitor>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    // The oil-related choices each convert to their matching business calculation
                    // class.
                    case ItemChoiceType3.OilLifeTimeEstimate:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationOilLifeTimeEstimate>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    case ItemChoiceType3.OilTemperatureMonitor:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationOilTemperatureMonitor>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    case ItemChoiceType3.OilTemperatureOverrun:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationOilTemperatureOverrun>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    case ItemChoiceType3.OilThetaEquivalent:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationOilThetaEquivalent>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    case ItemChoiceType3.HourMeter:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationHourMeter>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    case ItemChoiceType3.OilTotalUsageTime:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationOilTotalUsageTime>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    // Roundness converts to NhCharacValueCalculationRoundness, closing the list of
                    // accepted service choices.
                    case ItemChoiceType3.Roundness:
                        {
                            return new NhCharacValueCalculation()
                            {
                                Item = service.Translate<NhCharacValueCalculationRoundness>(value.Item),
                                ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                            };
                        }
                    // As above, this exception is caught just below and nested as the inner
                    // exception of the "Cannot translate" error.
                    default:
                        {
                            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(CalculationTypeType)));
                        }
                }
            }
            catch (System.Exception ex)
            {
                // Names the service type as the source of the failed conversion.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CalculationTypeType)), ex);
            }
        }
    }
}
