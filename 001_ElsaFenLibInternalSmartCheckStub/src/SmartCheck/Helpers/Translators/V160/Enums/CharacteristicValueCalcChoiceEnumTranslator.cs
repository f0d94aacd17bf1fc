/*
 * Translates the characteristic-value calculation choice in both directions between the business
 * enum and the generated ItemChoiceType2 service enum. Each direction is a switch that pairs the
 * same fifteen members one to one, so a value converted one way and back comes back unchanged. Any
 * value outside those pairs fails with a CommunicationTranslatorException that carries one shared
 * message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Basics = ElsaFen.LibInternal.Basics; 

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// The base class takes the business enum first and the service enum second, which decides
    /// which override receives which type.
    /// </summary>
    public class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<Basics.Enumerations.CharacteristicValueCalcChoice, ItemChoiceType2>
    {

        /// <summary>
        /// Both overrides use this text, so the exception message is the same whichever direction
        /// failed and does not include the rejected value.
        /// </summary>
        private const string NotDefined = "Not defined characteristic value choice";

        /// <summary>
        /// Maps a business value to its service counterpart. The IEntityTranslatorService argument
        /// is part of the override signature, but the result here depends only on value.
        /// </summary>
        protected override ItemChoiceType2 BusinessToService(IEntityTranslatorService service, Basics.Enumerations.CharacteristicValueCalcChoice value)
        {

            // Members are paired by explicit cases, not by name or underlying number, so spelling
            // differences such as Dc to DC, Peak2Peak to Peak2peak or Vdi3836 to VDI3836 need no
            // special handling.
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
                // Reached for any business value without a case above, such as an integer cast to
                // the enum outside its declared members; no fallback value is returned.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService: each of the fifteen service members returns the business
        /// member that the other method maps to it. For example, ItemChoiceType2.ISO10816 gives
        /// Iso10816, which BusinessToService turns back into ISO10816.
        /// </summary>
        protected override Basics.Enumerations.CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType2 value)
        {
            // Keep this switch and the one in BusinessToService in step, because a pair added to
            // only one side makes the round trip throw on the way back.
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
                // Thrown for any ItemChoiceType2 value not among the fifteen listed above, so
                // unknown service choices never turn into a business value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
