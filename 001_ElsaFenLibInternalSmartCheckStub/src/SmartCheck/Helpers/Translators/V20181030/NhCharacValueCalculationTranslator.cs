/*
 * Converts a characteristic-value calculation between its business form and its
 * SmartCheckV20181030 service form, in both directions. Each direction switches on
 * ItemElementName, the tag that says which kind of calculation Item holds. From that tag it builds
 * the target object out of two parts. Item is either passed through unchanged or converted by
 * asking the injected translator service for the payload type that belongs to the tag.
 * ItemElementName is converted to the other side's enumeration through the same service. Payload
 * types such as VDI3836Type and WellhausenCountsType are the ones the other translators in this
 * folder map, and any failure, including an unknown tag, leaves as a
 * CommunicationTranslatorException.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Binds the business type NhCharacValueCalculation and the service type CalculationTypeType as
    /// the two type arguments of EntityMapperTranslator, and overrides that base class's two
    /// conversion methods.
    /// </summary>
    public class NhCharacValueCalculationTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation, SmartCheckV20181030.CalculationTypeType>
    {
        /// <summary>
        /// Builds the outer CalculationTypeType directly and uses service only for the nested Item
        /// and the tag. This switch must stay in step with CharacteristicValueCalcChoice, because a
        /// member without a case falls to the default branch and fails.
        /// </summary>
        protected override SmartCheckV20181030.CalculationTypeType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation value)
        {
            // The try spans the whole switch. A null value (whose ItemElementName read throws
            // NullReferenceException), a failing nested Translate call and the default branch's
            // own throw all end up in the catch below.
            try
            {
                // Only the tag decides which payload type is requested, and Item itself is never
                // inspected. If Item does not hold what the tag says, the mismatch shows up only
                // inside service.Translate, if at all.
                switch (value.ItemElementName)
                {
                    // A calculated characteristic value: Item is converted to
                    // CalculatedCharacteristicValueType, and the tag is converted in a separate
                    // call, so both fields of the result come from the service.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.CalculatedCharacteristicValueType>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    // These five tags share one branch. Item is handed over without any Translate
                    // call and only the tag is converted, so the service object receives Item
                    // exactly as the business object holds it.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.CarpetLevel:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Dc:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Peak2Peak:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Trigger:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Validator:
                        return new SmartCheckV20181030.CalculationTypeType { Item = value.Item, ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    // Crestfactor, Peak and TimeSignalRms all carry an offset payload. For
                    // example, a Peak calculation yields a CalculationTypeType with an OffsetType
                    // in Item and the translated Peak tag in ItemElementName.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Crestfactor:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Peak:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.TimeSignalRms:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.OffsetType>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    // SpectralRms is the only tag whose payload is requested as SpectralRmsType.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.SpectralRms:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.SpectralRmsType>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    // PeriodicValue shares the WellhausenCounts branch, so for either tag Item is
                    // converted to WellhausenCountsType, whose only field is ThresholdFactor. The
                    // result's ItemElementName still carries the translated original tag, so in
                    // the output the tag, not the payload type, tells the two apart.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.PeriodicValue:
                    case Basics.Enumerations.CharacteristicValueCalcChoice.WellhausenCounts:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.WellhausenCountsType>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    // From here on each tag has its own payload type and one service request.
                    // ISO10816Type and VDI3836Type are spelled in capitals on the service side.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Iso10816:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.ISO10816Type>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    // VDI3836Type is the service type that
                    // NhCharacValueCalculationVdi3836Translator maps from the business settings.
                    case Basics.Enumerations.CharacteristicValueCalcChoice.Vdi3836:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.VDI3836Type>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.ConditionGuard:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.ConditionGuardType>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.LoadDurationDistribution:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.LoadDurationDistributionType>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.RainflowCount:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.RainflowCountType>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.ChannelMonitor:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.ChannelMonitorType>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.OilLifeTimeEstimateType>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    case Basics.Enumerations.CharacteristicValueCalcChoice.OilTemperatureMonitor:
                        return new SmartCheckV20181030.CalculationTypeType { Item = service.Translate<SmartCheckV20181030.OilTemperatureMonitorType>(value.Item), ItemElementName = service.Translate<SmartCheckV20181030.ItemChoiceType3>(value.ItemElementName) };
                    // Reached by any CharacteristicValueCalcChoice value without a case above,
                    // including an integer cast to the enum that names no member.
                    default:
                        // This throw sits inside the try, so the catch below wraps it. Callers
                        // receive a "Cannot translate" exception whose InnerException is this "No
                        // choice" exception.
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation)}");
                }
            }
            catch (Exception e)
            {
                // Wraps every failure from the switch, keeping the original as the inner
                // exception. Callers therefore see one exception type whatever went wrong, and the
                // message names the business type being converted.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation)}", e);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService: switches on the service tag ItemChoiceType3 and asks
        /// service for the business payload classes. Its case groupings match the other direction
        /// one for one, so a change to either switch needs the same change in the other to keep
        /// both directions symmetric.
        /// </summary>
        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20181030.CalculationTypeType value)
        {
            try
            {
                // Some service tags are spelled differently from their business counterparts: DC,
                // Peak2peak, ISO10816 and VDI3836 against Dc, Peak2Peak, Iso10816 and Vdi3836.
                // Converting the tag itself is left to service.Translate.
                switch (value.ItemElementName)
                {
                    case SmartCheckV20181030.ItemChoiceType3.CalculatedCharacteristicValue:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    // Same pass-through group as in the other direction: Item is taken over
                    // without conversion and only the tag is translated.
                    case SmartCheckV20181030.ItemChoiceType3.CarpetLevel:
                    case SmartCheckV20181030.ItemChoiceType3.DC:
                    case SmartCheckV20181030.ItemChoiceType3.Peak2peak:
                    case SmartCheckV20181030.ItemChoiceType3.Trigger:
                    case SmartCheckV20181030.ItemChoiceType3.Validator:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = value.Item, ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case SmartCheckV20181030.ItemChoiceType3.Crestfactor:
                    case SmartCheckV20181030.ItemChoiceType3.Peak:
                    case SmartCheckV20181030.ItemChoiceType3.TimeSignalRms:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOffset>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case SmartCheckV20181030.ItemChoiceType3.SpectralRms:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationSpectralRms>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    // PeriodicValue again shares the WellhausenCounts branch, so its payload
                    // becomes NhCharacValueCalculationWellhausenCounts.
                    case SmartCheckV20181030.ItemChoiceType3.PeriodicValue:
                    case SmartCheckV20181030.ItemChoiceType3.WellhausenCounts:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case SmartCheckV20181030.ItemChoiceType3.ISO10816:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case SmartCheckV20181030.ItemChoiceType3.VDI3836:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case SmartCheckV20181030.ItemChoiceType3.ConditionGuard:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationConditionGuard>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case SmartCheckV20181030.ItemChoiceType3.LoadDurationDistribution:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case SmartCheckV20181030.ItemChoiceType3.RainflowCount:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationRainflowCount>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case SmartCheckV20181030.ItemChoiceType3.ChannelMonitor:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationChannelMonitor>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case SmartCheckV20181030.ItemChoiceType3.OilLifeTimeEstimate:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOilLifeTimeEstimate>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    case SmartCheckV20181030.ItemChoiceType3.OilTemperatureMonitor:
                        return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation { Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOilTemperatureMonitor>(value.Item), ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName) };
                    // As in the other direction, this exception is caught below and becomes the
                    // inner exception of a "Cannot translate" error that names
                    // CalculationTypeType.
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckV20181030.CalculationTypeType)}");
                }
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20181030.CalculationTypeType)}", e);
            }
        }
    }
}
