/*
 * Converts a characteristic-value calculation between the business entity NhCharacValueCalculation
 * and the service type CalculationTypeType, in both directions. Each side is a tagged choice:
 * ItemElementName says which kind of calculation the untyped Item holds. Each method switches on
 * that tag to decide which type the entity translator service must turn Item into. The tag itself
 * is also passed through the service, so the two switches mirror each other case by case, and a
 * new calculation kind needs a case in each plus translations for its nested type and its tag
 * value. Every failure reaches the caller as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Helper class for NhCharacValueCalculation.
    /// </summary>
    public class NhCharacValueCalculationTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhCharacValueCalculation, CalculationTypeType>
    {
        /// <summary>
        /// Translates an object from a business instance to a service instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The service instance of the object.</returns>
        protected override CalculationTypeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculation value)
        {
            // Everything inside this try leaves as a CommunicationTranslatorException that wraps
            // the original as its inner exception. That includes the default case's own exception,
            // any exception from a nested Translate call and any exception from reading value.
            try
            {
                // The tag decides the target type of Item. Choices that share a nested shape share
                // a case block, so this tag list must be kept in step with the one in
                // ServiceToBusiness.
                switch (value.ItemElementName)
                {
                    case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                        // Item is handed to the service to be turned into
                        // CalculatedCharacteristicValueType. The tag is translated separately, so
                        // the result still names the same choice in the service enumeration.
                        return new CalculationTypeType
                               {
                                   Item = service.Translate<CalculatedCharacteristicValueType>(value.Item),
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    // These five choices have no nested type to convert. Item is assigned without
                    // translation, and only the tag goes through the service.
                    case CharacteristicValueCalcChoice.CarpetLevel:
                    case CharacteristicValueCalcChoice.Dc:
                    case CharacteristicValueCalcChoice.Peak2Peak:
                    case CharacteristicValueCalcChoice.Trigger:
                    case CharacteristicValueCalcChoice.Validator:
                        return new CalculationTypeType
                               {
                                   Item = value.Item,
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    // Crest factor, peak and time-signal RMS all map Item to OffsetType. For
                    // example, a Peak tag yields Item as an OffsetType and the tag translated to
                    // the service choice for Peak.
                    case CharacteristicValueCalcChoice.Crestfactor:
                    case CharacteristicValueCalcChoice.Peak:
                    case CharacteristicValueCalcChoice.TimeSignalRms:
                        return new CalculationTypeType
                               {
                                   Item = service.Translate<OffsetType>(value.Item),
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    case CharacteristicValueCalcChoice.SpectralRms:
                        return new CalculationTypeType
                               {
                                   Item = service.Translate<SpectralRmsType>(value.Item),
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    // PeriodicValue reuses the Wellhausen-counts shape: its Item is converted to
                    // WellhausenCountsType exactly as for a WellhausenCounts choice, and only the
                    // translated tag tells the two apart.
                    case CharacteristicValueCalcChoice.PeriodicValue:
                    case CharacteristicValueCalcChoice.WellhausenCounts:
                        return new CalculationTypeType
                               {
                                   Item = service.Translate<WellhausenCountsType>(value.Item),
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    case CharacteristicValueCalcChoice.Iso10816:
                        return new CalculationTypeType
                               {
                                   Item = service.Translate<ISO10816Type>(value.Item),
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    case CharacteristicValueCalcChoice.Vdi3836:
                        return new CalculationTypeType
                               {
                                   Item = service.Translate<VDI3836Type>(value.Item),
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    case CharacteristicValueCalcChoice.ConditionGuard:
                        return new CalculationTypeType
                               {
                                   Item = service.Translate<ConditionGuardType>(value.Item),
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    case CharacteristicValueCalcChoice.LoadDurationDistribution:
                        return new CalculationTypeType
                               {
                                   Item = service.Translate<LoadDurationDistributionType>(value.Item),
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    case CharacteristicValueCalcChoice.RainflowCount:
                        return new CalculationTypeType
                               {
                                   Item = service.Translate<RainflowCountType>(value.Item),
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    case CharacteristicValueCalcChoice.ChannelMonitor:
                        return new CalculationTypeType
                               {
                                   Item = service.Translate<ChannelMonitorType>(value.Item),
                                   ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                               };
                    // A tag matched by no case above ends here, such as an undefined numeric value
                    // cast to the enum. This exception is caught by the handler below and reaches
                    // the caller as the inner exception.
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhCharacValueCalculation)}");
                }
            }
            catch (Exception ex)
            {
                // The message names the business type, so a failure in this direction can be told
                // apart from one in ServiceToBusiness, whose message names CalculationTypeType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculation)}", ex);
            }
        }

        /// <summary>
        /// Translates an object from a service instance to a business instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The business instance of the object.</returns>
        protected override NhCharacValueCalculation ServiceToBusiness(IEntityTranslatorService service, CalculationTypeType value)
        {
            // This mirrors BusinessToService with the same wrapping, so callers get a
            // CommunicationTranslatorException for an unmatched tag or a failing nested
            // translation alike.
            try
            {
                // This switches on the service-side tag. Its enum spells some members differently
                // from the business enum (DC, Peak2peak, ISO10816, VDI3836), and pairing them is
                // left to the tag translation done by the service.
                switch (value.ItemElementName)
                {
                    case ItemChoiceType2.CalculatedCharacteristicValue:
                        return new NhCharacValueCalculation
                               {
                                   Item = service.Translate<NhCharacValueCalculationCalculatedCharacValue>(value.Item),
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    // Item passes through untranslated for these five choices, matching the
                    // pass-through cases of BusinessToService, so a round trip keeps the same Item
                    // value.
                    case ItemChoiceType2.CarpetLevel:
                    case ItemChoiceType2.DC:
                    case ItemChoiceType2.Peak2peak:
                    case ItemChoiceType2.Trigger:
                    case ItemChoiceType2.Validator:
                        return new NhCharacValueCalculation
                               {
                                   Item = value.Item,
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    // Each offset-based choice rebuilds NhCharacValueCalculationOffset from the
                    // service item. Crestfactor, Peak and TimeSignalRms differ only in the
                    // translated tag.
                    case ItemChoiceType2.Crestfactor:
                    case ItemChoiceType2.Peak:
                    case ItemChoiceType2.TimeSignalRms:
                        return new NhCharacValueCalculation
                               {
                                   Item = service.Translate<NhCharacValueCalculationOffset>(value.Item),
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    case ItemChoiceType2.SpectralRms:
                        return new NhCharacValueCalculation
                               {
                                   Item = service.Translate<NhCharacValueCalculationSpectralRms>(value.Item),
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    // As in the other direction, PeriodicValue and WellhausenCounts both become
                    // NhCharacValueCalculationWellhausenCounts.
                    case ItemChoiceType2.PeriodicValue:
                    case ItemChoiceType2.WellhausenCounts:
                        return new NhCharacValueCalculation
                               {
                                   Item = service.Translate<NhCharacValueCalculationWellhausenCounts>(value.Item),
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    case ItemChoiceType2.ISO10816:
                        return new NhCharacValueCalculation
                               {
                                   Item = service.Translate<NhCharacValueCalculationIso10816>(value.Item),
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    case ItemChoiceType2.VDI3836:
                        return new NhCharacValueCalculation
                               {
                                   Item = service.Translate<NhCharacValueCalculationVdi3836>(value.Item),
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    case ItemChoiceType2.ConditionGuard:
                        return new NhCharacValueCalculation
                               {
                                   Item = service.Translate<NhCharacValueCalculationConditionGuard>(value.Item),
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    case ItemChoiceType2.LoadDurationDistribution:
                        return new NhCharacValueCalculation
                               {
                                   Item = service.Translate<NhCharacValueCalculationLoadDurationDistribution>(value.Item),
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    case ItemChoiceType2.RainflowCount:
                        return new NhCharacValueCalculation
                               {
                                   Item = service.Translate<NhCharacValueCalculationRainflowCount>(value.Item),
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    case ItemChoiceType2.ChannelMonitor:
                        return new NhCharacValueCalculation
                               {
                                   Item = service.Translate<NhCharacValueCalculationChannelMonitor>(value.Item),
                                   ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                               };
                    // An unmatched service tag throws here and is wrapped by the catch below. The
                    // caller gets a message naming CalculationTypeType around one saying no choice
                    // was found.
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(CalculationTypeType)}");
                }
            }
            catch (Exception ex)
            {
                // This wraps whatever was thrown in the switch and keeps it as the inner exception
                // for diagnosis.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CalculationTypeType)}", ex);
            }
        }
    }
}
