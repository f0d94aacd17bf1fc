/*
 * Translates between the business CharacteristicValueCalcChoice enum and the service
 * ItemChoiceType2 enum, pairing the same fifteen members in each direction. Several names differ
 * only in casing between the two sides (Dc and DC, Iso10816 and ISO10816, Peak2Peak and Peak2peak,
 * Vdi3836 and VDI3836), so the pairing is written out case by case. Any value outside the fifteen
 * throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// ItemChoiceType2 is used as the service type as it stands; the translator relies only on the
    /// members named in the switches below.
    /// </summary>
    public class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<Basics.Enumerations.CharacteristicValueCalcChoice, ItemChoiceType2>
    {
        /// <summary>
        /// Used by both default branches, so the message alone does not say which direction failed.
        /// </summary>
        private const string NotDefined = "Not defined characteristic value choice";

        /// <summary>
        /// Business names write abbreviations in Pascal casing (Dc, Iso10816, Vdi3836) while the
        /// service side uses upper case, so a case-sensitive name lookup would miss them and each
        /// pair is listed here.
        /// </summary>
        protected override ItemChoiceType2 BusinessToService(IEntityTranslatorService service, Basics.Enumerations.CharacteristicValueCalcChoice value)
        {
            switch (value)
            {
                case Basics.Enumerations.CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                    return ItemChoiceType2.CalculatedCharacteristicValue;
                case Basics.Enumerations.CharacteristicValueCalcChoice.CarpetLevel:
                    return ItemChoiceType2.CarpetLevel;
                case Basics.Enumerations.CharacteristicValueCalcChoice.ConditionGuard:
                    return ItemChoiceType2.ConditionGuard;
                case Basics.Enumerations.CharacteristicValueCalcChoice.Crestfactor:
                    return ItemChoiceType2.Crestfactor;
                case Basics.Enumerations.CharacteristicValueCalcChoice.Dc:
                    return ItemChoiceType2.DC;
                case Basics.Enumerations.CharacteristicValueCalcChoice.Iso10816:
                    return ItemChoiceType2.ISO10816;
                case Basics.Enumerations.CharacteristicValueCalcChoice.Peak:
                    return ItemChoiceType2.Peak;
                case Basics.Enumerations.CharacteristicValueCalcChoice.Peak2Peak:
                    // Here the casing flips the other way: the business side has Peak2Peak and the
                    // service side Peak2peak.
                    return ItemChoiceType2.Peak2peak;
                case Basics.Enumerations.CharacteristicValueCalcChoice.PeriodicValue:
                    return ItemChoiceType2.PeriodicValue;
                case Basics.Enumerations.CharacteristicValueCalcChoice.SpectralRms:
                    return ItemChoiceType2.SpectralRms;
                case Basics.Enumerations.CharacteristicValueCalcChoice.TimeSignalRms:
                    return ItemChoiceType2.TimeSignalRms;
                case Basics.Enumerations.CharacteristicValueCalcChoice.Trigger:
                    return ItemChoiceType2.Trigger;
                case Basics.Enumerations.CharacteristicValueCalcChoice.Vdi3836:
                    return ItemChoiceType2.VDI3836;
                case Basics.Enumerations.CharacteristicValueCalcChoice.Validator:
                    return ItemChoiceType2.Validator;
                case Basics.Enumerations.CharacteristicValueCalcChoice.WellhausenCounts:
                    return ItemChoiceType2.WellhausenCounts;
                // Any value outside the fifteen cases lands here, such as a business member with
                // no matching case.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService with the same fifteen pairs; keeping both switches in step
        /// means a value translated out and back comes back unchanged.
        /// </summary>
        protected override Basics.Enumerations.CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType2 value)
        {
            switch (value)
            {
                case ItemChoiceType2.CalculatedCharacteristicValue:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.CalculatedCharacteristicValue;
                case ItemChoiceType2.CarpetLevel:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.CarpetLevel;
                case ItemChoiceType2.ConditionGuard:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.ConditionGuard;
                case ItemChoiceType2.Crestfactor:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.Crestfactor;
                case ItemChoiceType2.DC:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.Dc;
                case ItemChoiceType2.ISO10816:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.Iso10816;
                case ItemChoiceType2.Peak:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.Peak;
                case ItemChoiceType2.Peak2peak:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.Peak2Peak;
                case ItemChoiceType2.PeriodicValue:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.PeriodicValue;
                case ItemChoiceType2.SpectralRms:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.SpectralRms;
                case ItemChoiceType2.TimeSignalRms:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.TimeSignalRms;
                case ItemChoiceType2.Trigger:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.Trigger;
                case ItemChoiceType2.VDI3836:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.Vdi3836;
                case ItemChoiceType2.Validator:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.Validator;
                case ItemChoiceType2.WellhausenCounts:
                    return Basics.Enumerations.CharacteristicValueCalcChoice.WellhausenCounts;
                // Unknown service values are rejected rather than mapped to a default member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
