/*
 * Translates a characteristic-value calculation between the business entity and the service type.
 * The calculation is a tagged choice in which ItemElementName says what kind of settings Item
 * holds. Both methods switch on this discriminator to pick how to convert Item. Five choices pass
 * Item over untouched, and every other listed choice asks the translator service for the
 * counterpart type, for example the offset, spectral RMS, condition guard or calculated-value
 * settings. In every returning branch the discriminator itself is converted through the service
 * into the other side's enumeration. A discriminator with no case, or any failure in a branch,
 * ends in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930;

/// <summary>
/// The two enumerations spell some members differently, for example Dc and DC, or Iso10816 and
/// ISO10816. Each switch therefore uses its own enumeration's names, and adding a choice needs a
/// case in both methods.
/// </summary>
public  class NhCharacValueCalculationTranslator : EntityMapperTranslator<NhCharacValueCalculation, CalculationTypeType>
{
    protected override CalculationTypeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculation value)
    {
        // The whole switch sits inside the try, so the default branch's no-choice exception is
        // caught below. It resurfaces as the inner exception of a Cannot translate exception.
        try
        {
            switch (value.ItemElementName)
            {
                // The calculated-value wrapper goes through
                // NhCharacValueCalculationCalculatedCharacValueTranslator, which looks inside for
                // an alarm or numeric formula.
                case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                    return new CalculationTypeType
                    {
                        Item  = service.Translate<CalculatedCharacteristicValueType>(value.Item ),
                        ItemElementName  = service.Translate<ItemChoiceType2>(value.ItemElementName )
                    };
                // These five choices carry Item across by plain assignment without the service.
                // Whatever the business side holds is placed on the service object as it is.
                case CharacteristicValueCalcChoice.CarpetLevel:
                case CharacteristicValueCalcChoice.Dc:
                case CharacteristicValueCalcChoice.Peak2Peak:
                case CharacteristicValueCalcChoice.Trigger:
                case CharacteristicValueCalcChoice.Validator:
                    return new CalculationTypeType
                    {
                        Item  = value.Item,
                        ItemElementName  = service.Translate<ItemChoiceType2>(value.ItemElementName )
                    };
                // Three choices share the offset settings. For example, a Peak calculation sends
                // its NhCharacValueCalculationOffset through the service to get an OffsetType with
                // the same RemoveOffset, while ItemElementName is converted separately by the
                // service.
                case CharacteristicValueCalcChoice.Crestfactor:
                case CharacteristicValueCalcChoice.Peak:
                case CharacteristicValueCalcChoice.TimeSignalRms:
                    return new CalculationTypeType
                    {
                        Item  = service.Translate<OffsetType>(value.Item ),
                        ItemElementName  = service.Translate<ItemChoiceType2>(value.ItemElementName )
                    };
                // Spectral RMS becomes SpectralRmsType, whose translator in turn sends its band
                // array back through the service.
                case CharacteristicValueCalcChoice.SpectralRms:
                    return new CalculationTypeType
                    {
                        Item  = service.Translate<SpectralRmsType>(value.Item ),
                        ItemElementName  = service.Translate<ItemChoiceType2>(value.ItemElementName )
                    };
                // PeriodicValue and WellhausenCounts both use the Wellhausen counts settings. Only
                // the discriminator keeps the two apart after translation.
                case CharacteristicValueCalcChoice.PeriodicValue:
                case CharacteristicValueCalcChoice.WellhausenCounts:
                    return new CalculationTypeType
                    {
                        Item  = service.Translate<WellhausenCountsType>(value.Item ),
                        ItemElementName  = service.Translate<ItemChoiceType2>(value.ItemElementName )
                    };
                case CharacteristicValueCalcChoice.Iso10816:
                    return new CalculationTypeType
                    {
                        Item  = service.Translate<ISO10816Type>(value.Item ),
                        ItemElementName  = service.Translate<ItemChoiceType2>(value.ItemElementName )
                    };
                case CharacteristicValueCalcChoice.Vdi3836:
                    return new CalculationTypeType
                    {
                        Item  = service.Translate<VDI3836Type>(value.Item ),
                        ItemElementName  = service.Translate<ItemChoiceType2>(value.ItemElementName )
                    };
                case CharacteristicValueCalcChoice.ConditionGuard:
                    return new CalculationTypeType
                    {
                        Item  = service.Translate<ConditionGuardType>(value.Item ),
                        ItemElementName  = service.Translate<ItemChoiceType2>(value.ItemElementName )
                    };
                // A discriminator with no case here is rejected, such as one added to the
                // enumeration but not to this switch.
                default:
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhCharacValueCalculation)));
            }
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculation)), exception);
        }
    }

    protected override NhCharacValueCalculation ServiceToBusiness(IEntityTranslatorService service, CalculationTypeType value)
    {
        try
        {
            // Reverse of the switch above. Item is not type-checked here; the discriminator alone
            // decides which type the service is asked for.
            switch (value.ItemElementName)
            {
                case ItemChoiceType2.CalculatedCharacteristicValue:
                    return new NhCharacValueCalculation
                    {
                        Item = service.Translate<NhCharacValueCalculationCalculatedCharacValue>(value.Item ),
                        ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName )
                    };
                // These five choices copy Item directly, mirroring the pass-through cases of
                // BusinessToService.
                case ItemChoiceType2.CarpetLevel:
                case ItemChoiceType2.DC:
                case ItemChoiceType2.Peak2peak:
                case ItemChoiceType2.Trigger:
                case ItemChoiceType2.Validator:
                    return new NhCharacValueCalculation
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName )
                    };
                // For all three choices, an OffsetType becomes the NhCharacValueCalculationOffset
                // counterpart handled by NhCharacValueCalculationOffsetTranslator.
                case ItemChoiceType2.Crestfactor:
                case ItemChoiceType2.Peak:
                case ItemChoiceType2.TimeSignalRms:
                    return new NhCharacValueCalculation
                    {
                        Item = service.Translate<NhCharacValueCalculationOffset>(value.Item ),
                        ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName )
                    };
                case ItemChoiceType2.SpectralRms:
                    return new NhCharacValueCalculation
                    {
                        Item = service.Translate<NhCharacValueCalculationSpectralRms>(value.Item ),
                        ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName )
                    };
                // As in the outgoing direction, both choices share one settings type, and the
                // translated discriminator keeps them distinct.
                case ItemChoiceType2.PeriodicValue:
                case ItemChoiceType2.WellhausenCounts:
                    return new NhCharacValueCalculation
                    {
                        Item = service.Translate<NhCharacValueCalculationWellhausenCounts>(value.Item ),
                        ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName )
                    };
                case ItemChoiceType2.ISO10816:
                    return new NhCharacValueCalculation
                    {
                        Item = service.Translate<NhCharacValueCalculationIso10816>(value.Item ),
                        ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName )
                    };
                case ItemChoiceType2.VDI3836:
                    return new NhCharacValueCalculation
                    {
                        Item = service.Translate<NhCharacValueCalculationVdi3836>(value.Item ),
                        ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName )
                    };
                case ItemChoiceType2.ConditionGuard:
                    return new NhCharacValueCalculation
                    {
                        Item = service.Translate<NhCharacValueCalculationConditionGuard>(value.Item ),
                        ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName )
                    };
                // Unlisted service-side choices are rejected and reported through the catch below,
                // with CalculationTypeType in the message.
                default:
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(CalculationTypeType)));
            }
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CalculationTypeType)), exception);
        }
    }
}
