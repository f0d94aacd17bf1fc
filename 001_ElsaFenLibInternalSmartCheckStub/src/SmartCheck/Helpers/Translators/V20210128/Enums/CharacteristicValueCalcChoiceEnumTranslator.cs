/*
 * Converts the choice of characteristic value calculation, in both directions, between the
 * business enumeration CharacteristicValueCalcChoice and the service enumeration ItemChoiceType3,
 * as the two overrides of EntityMapperTranslator. Both switches list the same twenty-four members
 * in the same order, so a round trip returns the starting value. Most members have the same name
 * on both sides, but a few differ only in letter case, so the mapping goes by explicit case and
 * not by name or number. Any unlisted value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    /// <summary>
    /// Translator between <see cref="CharacteristicValueCalcChoice"/> and <see cref="ItemChoiceType3"/>.
    /// </summary>
    public class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<CharacteristicValueCalcChoice,
        ItemChoiceType3>
    {
        /// <summary>
        /// Used by both directions for every value that has no case.
        /// </summary>
        private const string NotDefined = "Not defined characteristic value choice";

        /// <summary>
        /// Adding a calculation kind needs a case here and a matching case in ServiceToBusiness;
        /// without one, that kind throws in the direction that lacks it.
        /// </summary>
        protected override ItemChoiceType3 BusinessToService(IEntityTranslatorService service,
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

                // Names differ in case: the business side uses Dc, the service side DC.
                case CharacteristicValueCalcChoice.Dc:
                    return ItemChoiceType3.DC;

                // Business Iso10816 becomes service ISO10816.
                case CharacteristicValueCalcChoice.Iso10816:
                    return ItemChoiceType3.ISO10816;

                case CharacteristicValueCalcChoice.Peak:
                    return ItemChoiceType3.Peak;

                // Case differs in the last word: Peak2Peak on the business side, Peak2peak on the
                // service side.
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

                // Business Vdi3836 becomes service VDI3836.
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

                case CharacteristicValueCalcChoice.OilThetaEquivalent:
                    return ItemChoiceType3.OilThetaEquivalent;

                case CharacteristicValueCalcChoice.OilTemperatureOverrun:
                    return ItemChoiceType3.OilTemperatureOverrun;
                // The last three cases come without blank lines but work the same as the others.
                case CharacteristicValueCalcChoice.HourMeter:
                    return ItemChoiceType3.HourMeter;
                case CharacteristicValueCalcChoice.OilTotalUsageTime:
                    return ItemChoiceType3.OilTotalUsageTime;

                // Reached by any value outside the twenty-four listed members, for example an
                // integer cast to the enumeration.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService; the case list must stay in step with it, member for
        /// member.
        /// </summary>
        protected override CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service,
            ItemChoiceType3 value)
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

                // Service DC maps back to business Dc, the reverse of the case-only rename in
                // BusinessToService.
                case ItemChoiceType3.DC:
                    return CharacteristicValueCalcChoice.Dc;

                case ItemChoiceType3.ISO10816:
                    return CharacteristicValueCalcChoice.Iso10816;

                case ItemChoiceType3.Peak:
                    return CharacteristicValueCalcChoice.Peak;

                // Peak2peak maps back to Peak2Peak, so this value also round-trips.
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

                // VDI3836 maps back to Vdi3836, and ISO10816 above maps back to Iso10816 in the
                // same way.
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

                case ItemChoiceType3.OilThetaEquivalent:
                    return CharacteristicValueCalcChoice.OilThetaEquivalent;

                case ItemChoiceType3.OilTemperatureOverrun:
                    return CharacteristicValueCalcChoice.OilTemperatureOverrun;
                case ItemChoiceType3.HourMeter:
                    return CharacteristicValueCalcChoice.HourMeter;
                case ItemChoiceType3.OilTotalUsageTime:
                    return CharacteristicValueCalcChoice.OilTotalUsageTime;

                // No fallback member is returned; an unknown service value always ends in an
                // exception.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
