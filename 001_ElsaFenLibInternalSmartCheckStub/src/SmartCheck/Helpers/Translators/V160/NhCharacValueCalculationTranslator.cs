/*
 * Converts a characteristic value calculation, which is a choice between several calculation
 * kinds, between the business entity and the V160 service type. ItemElementName says which kind
 * the loosely typed Item holds. Each method switches on it and converts Item to the payload type
 * for that kind through the translator service, or copies it as is for the string-valued kinds.
 * The choice enum itself is also converted through the service. Every exception, including an
 * unmatched choice, leaves as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhCharacValueCalculationTranslator : EntityMapperTranslator<NhCharacValueCalculation, CharacteristicValueConfigDetailsXmlTypeCalculationType>
    {
        /// <summary>
        /// The switch relies on ItemElementName to describe Item. Nothing here checks Item's
        /// runtime type before handing it to the service for the case's target type.
        /// </summary>
        protected override CharacteristicValueConfigDetailsXmlTypeCalculationType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculation value)
        {
            try
            {
                switch (value.ItemElementName)
                {
                    // For example, a CalculatedCharacteristicValue choice asks the service for a
                    // CalculatedCharacteristicValueType built from Item, then for the
                    // ItemChoiceType2 member that matches the choice.
                    case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                        return new CharacteristicValueConfigDetailsXmlTypeCalculationType
                        {
                            Item = service.Translate<CalculatedCharacteristicValueType>(value.Item),
                            ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                        };
                    // These five kinds carry a string payload, so Item is copied by reference with
                    // no conversion. Only the choice enum goes through the service.
                    case CharacteristicValueCalcChoice.CarpetLevel:
                    case CharacteristicValueCalcChoice.Dc:
                    case CharacteristicValueCalcChoice.Peak2Peak:
                    case CharacteristicValueCalcChoice.Trigger:
                    case CharacteristicValueCalcChoice.Validator:
                        return new CharacteristicValueConfigDetailsXmlTypeCalculationType
                        {
                            Item = value.Item,//string
                            ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                        };
                    case CharacteristicValueCalcChoice.ConditionGuard:
                        return new CharacteristicValueConfigDetailsXmlTypeCalculationType
                        {
                            Item = service.Translate<ConditionGuardType>(value.Item),
                            ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                        };
                    case CharacteristicValueCalcChoice.Iso10816:
                        return new CharacteristicValueConfigDetailsXmlTypeCalculationType
                        {
                            Item = service.Translate<ISO10816Type>(value.Item),
                            ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                        };
                    // Crest factor, peak and time-signal RMS share one payload shape. All three
                    // convert Item to OffsetType and differ only in the translated choice value.
                    case CharacteristicValueCalcChoice.Crestfactor:
                    case CharacteristicValueCalcChoice.Peak:
                    case CharacteristicValueCalcChoice.TimeSignalRms:
                        return new CharacteristicValueConfigDetailsXmlTypeCalculationType
                        {
                            Item = service.Translate<OffsetType>(value.Item),
                            ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                        };
                    // The spectral RMS payload converts to the service spectral RMS type, whose
                    // bands array follows the null rule shown in the spectral RMS translator.
                    case CharacteristicValueCalcChoice.SpectralRms:
                        return new CharacteristicValueConfigDetailsXmlTypeCalculationType
                        {
                            Item = service.Translate<CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms>(value.Item),
                            ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                        };
                    case CharacteristicValueCalcChoice.Vdi3836:
                        return new CharacteristicValueConfigDetailsXmlTypeCalculationType
                        {
                            Item = service.Translate<VDI3836Type>(value.Item),
                            ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                        };
                    // WellhausenCounts and PeriodicValue both produce a WellhausenCountsType
                    // payload, so only the translated choice value tells them apart in the result.
                    case CharacteristicValueCalcChoice.WellhausenCounts:
                    case CharacteristicValueCalcChoice.PeriodicValue:
                        return new CharacteristicValueConfigDetailsXmlTypeCalculationType
                        {
                            Item = service.Translate<WellhausenCountsType>(value.Item),
                            ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                        };
                    // This case is reached for any choice not listed above. The exception is
                    // thrown inside the try, so the catch below wraps it again: the caller sees a
                    // "Cannot translate" exception with this "No choice" exception as its inner
                    // exception.
                    default:
                        throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}",
                            typeof(NhCharacValueCalculation)));
                }
            }
            catch (Exception ex)
            {
                // Catching Exception sends service failures, a null input and the unmatched-choice
                // case out through this single exception type, with the cause kept as
                // InnerException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculation)), ex);
            }
        }
        
        /// <summary>
        /// This method mirrors BusinessToService but switches on the service-side ItemChoiceType2,
        /// whose member spellings differ from the business enum (DC, Peak2peak, ISO10816, VDI3836).
        /// The service is asked to map the choice back to CharacteristicValueCalcChoice.
        /// </summary>
        protected override NhCharacValueCalculation ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlTypeCalculationType value)
        {
            try
            {
                switch (value.ItemElementName)
                {
                    case ItemChoiceType2.CalculatedCharacteristicValue:
                        return new NhCharacValueCalculation
                        {
                            Item = service.Translate<NhCharacValueCalculationCalculatedCharacValue>(value.Item),
                            ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    // The string kinds again pass Item through untouched, so the same string
                    // instance ends up in the business object.
                    case ItemChoiceType2.CarpetLevel:
                    case ItemChoiceType2.DC:
                    case ItemChoiceType2.Peak2peak:
                    case ItemChoiceType2.Trigger:
                    case ItemChoiceType2.Validator:
                        return new NhCharacValueCalculation
                        {
                            Item = value.Item,//string
                            ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    // The case order differs from BusinessToService, but the grouping of kinds to
                    // payload types is the same, here pointing at the business-side payload types.
                    case ItemChoiceType2.Crestfactor:
                    case ItemChoiceType2.Peak:
                    case ItemChoiceType2.TimeSignalRms:
                        return new NhCharacValueCalculation
                        {
                            Item = service.Translate<NhCharacValueCalculationOffset>(value.Item),
                            ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case ItemChoiceType2.ConditionGuard:
                        return new NhCharacValueCalculation
                        {
                            Item = service.Translate<NhCharacValueCalculationConditionGuard>(value.Item),
                            ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    // Each case returns a new business object whose Item is the business payload
                    // type for that choice, so an ISO10816 choice yields an
                    // NhCharacValueCalculationIso10816.
                    case ItemChoiceType2.ISO10816:
                        return new NhCharacValueCalculation
                        {
                            Item = service.Translate<NhCharacValueCalculationIso10816>(value.Item),
                            ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case ItemChoiceType2.SpectralRms:
                        return new NhCharacValueCalculation
                        {
                            Item = service.Translate<NhCharacValueCalculationSpectralRms>(value.Item),
                            ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    case ItemChoiceType2.VDI3836:
                        return new NhCharacValueCalculation
                        {
                            Item = service.Translate<NhCharacValueCalculationVdi3836>(value.Item),
                            ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    // As on the other side, PeriodicValue shares the Wellhausen counts payload
                    // type.
                    case ItemChoiceType2.WellhausenCounts:
                    case ItemChoiceType2.PeriodicValue:
                        return new NhCharacValueCalculation
                        {
                            Item = service.Translate<NhCharacValueCalculationWellhausenCounts>(value.Item),
                            ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
                        };
                    // This is the same double wrapping as in BusinessToService: this exception
                    // becomes the inner exception of the one thrown by the catch.
                    default:
                        throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}",
                            typeof(CharacteristicValueConfigDetailsXmlTypeCalculationType)));
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigDetailsXmlTypeCalculationType)), ex);
            }
        }
    }
}
