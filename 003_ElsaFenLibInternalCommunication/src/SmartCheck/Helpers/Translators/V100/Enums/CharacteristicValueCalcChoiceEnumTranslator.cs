/*
 * Converts characteristic value calculation choices between the business enumeration
 * CharacteristicValueCalcChoice and the SmartCheck V100 service enumeration ItemChoiceType2, in
 * both directions. The base EntityMapperTranslator receives the two types as generic arguments,
 * and this class supplies the two overrides, one per direction. Each override is a switch with one
 * case per supported member, so the two switches form a thirteen-entry lookup table and its
 * inverse. Values that have no case are not passed through; they raise
 * CommunicationTranslatorException with the NotDefined message.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;

    /// <summary>
    /// <see cref="CharacteristicValueCalcChoice"/> enumeration translator
    /// </summary>
    public class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<CharacteristicValueCalcChoice, ItemChoiceType2>
    {
        #region private

        #region fields

        /// <summary>
        /// Not defined error message
        /// </summary>
        private const string NotDefined = "Not defined characteristic value choice";

        #endregion

        #region functions

        /// <summary>
        /// Convert <see cref="CharacteristicValueCalcChoice"/> to <see cref="ItemChoiceType2"/>
        /// </summary>
        protected override ItemChoiceType2 BusinessToService(IEntityTranslatorService service, CharacteristicValueCalcChoice value)
        {
            // Outgoing direction. Every case returns immediately, so there is no fall-through and
            // the order of the cases has no effect. A member added to either enumeration needs a
            // case here and a matching one in ServiceToBusiness, otherwise round trips will throw.
            switch (value)
            {
                case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                    return ItemChoiceType2.CalculatedCharacteristicValue;
                case CharacteristicValueCalcChoice.CarpetLevel:
                    return ItemChoiceType2.CarpetLevel;
                case CharacteristicValueCalcChoice.ConditionGuard:
                    return ItemChoiceType2.ConditionGuard;
                case CharacteristicValueCalcChoice.Crestfactor:
                    return ItemChoiceType2.Crestfactor;
                // On the service side some names differ in casing: Dc becomes DC, Iso10816 becomes
                // ISO10816, Peak2Peak becomes Peak2peak and Vdi3836 becomes VDI3836. The pairing
                // comes from the explicit case labels, not from matching the name text.
                case CharacteristicValueCalcChoice.Dc:
                    return ItemChoiceType2.DC;
                case CharacteristicValueCalcChoice.Iso10816:
                    return ItemChoiceType2.ISO10816;
                case CharacteristicValueCalcChoice.Peak:
                    return ItemChoiceType2.Peak;
                case CharacteristicValueCalcChoice.Peak2Peak:
                    return ItemChoiceType2.Peak2peak;
                case CharacteristicValueCalcChoice.PeriodicValue:
                    return ItemChoiceType2.PeriodicValue;
                case CharacteristicValueCalcChoice.SpectralRms:
                    return ItemChoiceType2.SpectralRms;
                case CharacteristicValueCalcChoice.TimeSignalRms:
                    return ItemChoiceType2.TimeSignalRms;
                case CharacteristicValueCalcChoice.Vdi3836:
                    return ItemChoiceType2.VDI3836;
                case CharacteristicValueCalcChoice.WellhausenCounts:
                    return ItemChoiceType2.WellhausenCounts;
                // Reached by any value without a case above, including an integer cast to the enum
                // that matches no named member. The translation fails here instead of returning a
                // default choice.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert <see cref="ItemChoiceType2"/> to <see cref="CharacteristicValueCalcChoice"/>
        /// </summary>
        protected override CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType2 value)
        {
            // Incoming direction, the exact inverse of BusinessToService. Translating a value one
            // way and then back gives the original, for example Peak2Peak goes to Peak2peak and
            // returns as Peak2Peak.
            switch (value)
            {
                case ItemChoiceType2.CalculatedCharacteristicValue:
                    return CharacteristicValueCalcChoice.CalculatedCharacteristicValue;
                case ItemChoiceType2.CarpetLevel:
                    return CharacteristicValueCalcChoice.CarpetLevel;
                case ItemChoiceType2.ConditionGuard:
                    return CharacteristicValueCalcChoice.ConditionGuard;
                case ItemChoiceType2.Crestfactor:
                    return CharacteristicValueCalcChoice.Crestfactor;
                case ItemChoiceType2.DC:
                    return CharacteristicValueCalcChoice.Dc;
                case ItemChoiceType2.ISO10816:
                    return CharacteristicValueCalcChoice.Iso10816;
                case ItemChoiceType2.Peak:
                    return CharacteristicValueCalcChoice.Peak;
                case ItemChoiceType2.Peak2peak:
                    return CharacteristicValueCalcChoice.Peak2Peak;
                case ItemChoiceType2.PeriodicValue:
                    return CharacteristicValueCalcChoice.PeriodicValue;
                case ItemChoiceType2.SpectralRms:
                    return CharacteristicValueCalcChoice.SpectralRms;
                case ItemChoiceType2.TimeSignalRms:
                    return CharacteristicValueCalcChoice.TimeSignalRms;
                case ItemChoiceType2.VDI3836:
                    return CharacteristicValueCalcChoice.Vdi3836;
                case ItemChoiceType2.WellhausenCounts:
                    return CharacteristicValueCalcChoice.WellhausenCounts;
                // Uses the same failure path and the same message as the outgoing direction, so
                // the message text does not show which direction failed.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion

        #endregion
    }
}
