/*
 * Translates each value of the CharacteristicValueCalcChoice enumeration to ItemChoiceType3 from
 * the SmartCheckV20181030 namespace and back. The class supplies the two protected overrides of
 * EntityMapperTranslator: BusinessToService maps CharacteristicValueCalcChoice to ItemChoiceType3,
 * and ServiceToBusiness maps the other way. Each override is a switch that pairs members by name,
 * so neither depends on the numeric values behind the members. A value with no case ends in a
 * CommunicationTranslatorException. Neither method reads its service argument or keeps any state.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class CharacteristicValueCalcChoiceEnumTranslator :
        EntityMapperTranslator<CharacteristicValueCalcChoice, ItemChoiceType3>
    {
        /// <summary>
        /// One message serves both directions and every unmatched value, so the exception text does
        /// not say which direction failed or which value was rejected.
        /// </summary>
        private const string NotDefined = "Not defined characteristic value choice";

        /// <summary>
        /// Covers 20 members, each mapped to the ItemChoiceType3 member of the same name; for
        /// example, CharacteristicValueCalcChoice.RainflowCount gives
        /// ItemChoiceType3.RainflowCount. A member added to CharacteristicValueCalcChoice needs a
        /// case here too, or translating it throws.
        /// </summary>
        protected override ItemChoiceType3 BusinessToService(
            IEntityTranslatorService service,
            CharacteristicValueCalcChoice value)
        {
            switch (value)
            {
                case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                    return ItemChoiceType3.CalculatedCharacteristicValue;
                case CharacteristicValueCalcChoice.CarpetLevel:
                    return ItemChoiceType3.CarpetLevel;
                case CharacteristicValueCalcChoice.ConditionGuard:
                    return ItemChoiceType3.ConditionGuard;
                case CharacteristicValueCalcChoice.Crestfactor:
                    return ItemChoiceType3.Crestfactor;
                // For this pair and for Iso10816, Peak2Peak and Vdi3836, the two enums use
                // different casing (DC, ISO10816, Peak2peak, VDI3836), so each case pairs the two
                // spellings explicitly.
                case CharacteristicValueCalcChoice.Dc:
                    return ItemChoiceType3.DC;
                case CharacteristicValueCalcChoice.Iso10816:
                    return ItemChoiceType3.ISO10816;
                case CharacteristicValueCalcChoice.Peak:
                    return ItemChoiceType3.Peak;
                case CharacteristicValueCalcChoice.Peak2Peak:
                    return ItemChoiceType3.Peak2peak;
                case CharacteristicValueCalcChoice.PeriodicValue:
                    return ItemChoiceType3.PeriodicValue;
                case CharacteristicValueCalcChoice.SpectralRms:
                    return ItemChoiceType3.SpectralRms;
                case CharacteristicValueCalcChoice.TimeSignalRms:
                    return ItemChoiceType3.TimeSignalRms;
                case CharacteristicValueCalcChoice.Trigger:
                    return ItemChoiceType3.Trigger;
                case CharacteristicValueCalcChoice.Vdi3836:
                    return ItemChoiceType3.VDI3836;
                case CharacteristicValueCalcChoice.Validator:
                    return ItemChoiceType3.Validator;
                case CharacteristicValueCalcChoice.WellhausenCounts:
                    return ItemChoiceType3.WellhausenCounts;
                case CharacteristicValueCalcChoice.ChannelMonitor:
                    return ItemChoiceType3.ChannelMonitor;
                case CharacteristicValueCalcChoice.LoadDurationDistribution:
                    return ItemChoiceType3.LoadDurationDistribution;
                case CharacteristicValueCalcChoice.RainflowCount:
                    return ItemChoiceType3.RainflowCount;
                case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                    return ItemChoiceType3.OilLifeTimeEstimate;
                case CharacteristicValueCalcChoice.OilTemperatureMonitor:
                    return ItemChoiceType3.OilTemperatureMonitor;
            }
            // Reached only when no case matched, for example an integer cast to
            // CharacteristicValueCalcChoice that names no member. The switch has no default, so
            // this line is its fallback and the method never returns an unmapped value.
            throw new CommunicationTranslatorException(NotDefined);
        }


        /// <summary>
        /// Exact inverse of BusinessToService over the same 20 pairs, so a round trip returns the
        /// starting value: Peak2Peak goes to ItemChoiceType3.Peak2peak and back to Peak2Peak. A
        /// member added to ItemChoiceType3 without a case here throws rather than mapping to some
        /// default.
        /// </summary>
        protected override CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType3 value)
        {
            switch (value)
            {
                case ItemChoiceType3.CalculatedCharacteristicValue:
                    return CharacteristicValueCalcChoice.CalculatedCharacteristicValue;
                case ItemChoiceType3.CarpetLevel:
                    return CharacteristicValueCalcChoice.CarpetLevel;
                case ItemChoiceType3.ConditionGuard:
                    return CharacteristicValueCalcChoice.ConditionGuard;
                case ItemChoiceType3.Crestfactor:
                    return CharacteristicValueCalcChoice.Crestfactor;
                case ItemChoiceType3.DC:
                    return CharacteristicValueCalcChoice.Dc;
                case ItemChoiceType3.ISO10816:
                    return CharacteristicValueCalcChoice.Iso10816;
                case ItemChoiceType3.Peak:
                    return CharacteristicValueCalcChoice.Peak;
                case ItemChoiceType3.Peak2peak:
                    return CharacteristicValueCalcChoice.Peak2Peak;
                case ItemChoiceType3.PeriodicValue:
                    return CharacteristicValueCalcChoice.PeriodicValue;
                case ItemChoiceType3.SpectralRms:
                    return CharacteristicValueCalcChoice.SpectralRms;
                case ItemChoiceType3.TimeSignalRms:
                    return CharacteristicValueCalcChoice.TimeSignalRms;
                case ItemChoiceType3.Trigger:
                    return CharacteristicValueCalcChoice.Trigger;
                case ItemChoiceType3.VDI3836:
                    return CharacteristicValueCalcChoice.Vdi3836;
                case ItemChoiceType3.Validator:
                    return CharacteristicValueCalcChoice.Validator;
                case ItemChoiceType3.WellhausenCounts:
                    return CharacteristicValueCalcChoice.WellhausenCounts;
                case ItemChoiceType3.ChannelMonitor:
                    return CharacteristicValueCalcChoice.ChannelMonitor;
                case ItemChoiceType3.LoadDurationDistribution:
                    return CharacteristicValueCalcChoice.LoadDurationDistribution;
                case ItemChoiceType3.RainflowCount:
                    return CharacteristicValueCalcChoice.RainflowCount;
                case ItemChoiceType3.OilLifeTimeEstimate:
                    return CharacteristicValueCalcChoice.OilLifeTimeEstimate;
                case ItemChoiceType3.OilTemperatureMonitor:
                    return CharacteristicValueCalcChoice.OilTemperatureMonitor;
            }
            // Same fallback and same message as the other direction, for any ItemChoiceType3 value
            // not listed above.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
