/*
 * Translates the choice of characteristic value calculation between the business enum and
 * ItemChoiceType3, with twenty-six explicit cases in each direction. Pairing members case by case
 * lets the names differ in letter casing, as with Dc/DC, Iso10816/ISO10816, Peak2Peak/Peak2peak
 * and Vdi3836/VDI3836. The service argument is never read. Values without a case throw
 * CommunicationTranslatorException either way, so a member added to only one enum, or to only one
 * switch, breaks the round trip.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using CharacteristicValueCalcChoice = ElsaFen.LibInternal.Basics.Enumerations.CharacteristicValueCalcChoice;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// The first type argument is the business enum and the second the service enum, matching the
    /// parameter and return types of the two overrides below.
    /// </summary>
    public class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<CharacteristicValueCalcChoice, ItemChoiceType3>
    {
        /// <summary>
        /// One message serves both directions, so it cannot tell a rejected business value from a
        /// rejected service value.
        /// </summary>
        private const string NotDefined = "Not defined characteristic value choice";

        /// <summary>
        /// Returns the ItemChoiceType3 member paired with the business member. For example,
        /// CharacteristicValueCalcChoice.Peak2Peak comes back as ItemChoiceType3.Peak2peak.
        /// </summary>
        protected override ItemChoiceType3 BusinessToService(IEntityTranslatorService service, CharacteristicValueCalcChoice value)
        {
            switch (value)
            {
                case CharacteristicValueCalcChoice.CalculatedCharacteristicValue: return ItemChoiceType3.CalculatedCharacteristicValue;
                case CharacteristicValueCalcChoice.CarpetLevel: return ItemChoiceType3.CarpetLevel;
                case CharacteristicValueCalcChoice.ConditionGuard: return ItemChoiceType3.ConditionGuard;
                case CharacteristicValueCalcChoice.Crestfactor: return ItemChoiceType3.Crestfactor;
                case CharacteristicValueCalcChoice.SignedPeak: return ItemChoiceType3.SignedPeak;
                // The names differ only in casing, so a case-sensitive lookup by member name would
                // find no match. The explicit case is what links them.
                case CharacteristicValueCalcChoice.Dc: return ItemChoiceType3.DC;
                case CharacteristicValueCalcChoice.Iso10816: return ItemChoiceType3.ISO10816;
                case CharacteristicValueCalcChoice.Peak: return ItemChoiceType3.Peak;
                // The pair differs only in the letter p, and the explicit case links them just as
                // it does for Dc/DC.
                case CharacteristicValueCalcChoice.Peak2Peak: return ItemChoiceType3.Peak2peak;
                case CharacteristicValueCalcChoice.PeriodicValue: return ItemChoiceType3.PeriodicValue;
                case CharacteristicValueCalcChoice.SpectralRms: return ItemChoiceType3.SpectralRms;
                case CharacteristicValueCalcChoice.TimeSignalRms: return ItemChoiceType3.TimeSignalRms;
                case CharacteristicValueCalcChoice.Trigger: return ItemChoiceType3.Trigger;
                // Same casing difference as Dc and Iso10816; converting by numeric value instead
                // of by member would depend on both enums declaring members in the same order.
                case CharacteristicValueCalcChoice.Vdi3836: return ItemChoiceType3.VDI3836;
                case CharacteristicValueCalcChoice.Validator: return ItemChoiceType3.Validator;
                case CharacteristicValueCalcChoice.WellhausenCounts: return ItemChoiceType3.WellhausenCounts;
                case CharacteristicValueCalcChoice.ChannelMonitor: return ItemChoiceType3.ChannelMonitor;
                case CharacteristicValueCalcChoice.LoadDurationDistribution: return ItemChoiceType3.LoadDurationDistribution;
                case CharacteristicValueCalcChoice.RainflowCount: return ItemChoiceType3.RainflowCount;
                case CharacteristicValueCalcChoice.OilLifeTimeEstimate: return ItemChoiceType3.OilLifeTimeEstimate;
                case CharacteristicValueCalcChoice.OilTemperatureMonitor: return ItemChoiceType3.OilTemperatureMonitor;
                case CharacteristicValueCalcChoice.OilTemperatureOverrun: return ItemChoiceType3.OilTemperatureOverrun;
                case CharacteristicValueCalcChoice.OilThetaEquivalent: return ItemChoiceType3.OilThetaEquivalent;
                case CharacteristicValueCalcChoice.HourMeter: return ItemChoiceType3.HourMeter;
                case CharacteristicValueCalcChoice.OilTotalUsageTime: return ItemChoiceType3.OilTotalUsageTime;
                case CharacteristicValueCalcChoice.Kurtosis: return ItemChoiceType3.Kurtosis;
                // Any business member without a case above lands here, as does a cast integer
                // naming no member. A member added to CharacteristicValueCalcChoice needs a line
                // here and in ServiceToBusiness.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService. Applying it to any of the twenty-six results above gives
        /// back the original business member.
        /// </summary>
        protected override CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType3 value)
        {
            switch (value)
            {
                case ItemChoiceType3.CalculatedCharacteristicValue: return CharacteristicValueCalcChoice.CalculatedCharacteristicValue;
                case ItemChoiceType3.CarpetLevel: return CharacteristicValueCalcChoice.CarpetLevel;
                case ItemChoiceType3.ConditionGuard: return CharacteristicValueCalcChoice.ConditionGuard;
                case ItemChoiceType3.Crestfactor: return CharacteristicValueCalcChoice.Crestfactor;
                case ItemChoiceType3.SignedPeak: return CharacteristicValueCalcChoice.SignedPeak;
                case ItemChoiceType3.DC: return CharacteristicValueCalcChoice.Dc;
                case ItemChoiceType3.ISO10816: return CharacteristicValueCalcChoice.Iso10816;
                case ItemChoiceType3.Peak: return CharacteristicValueCalcChoice.Peak;
                case ItemChoiceType3.Peak2peak: return CharacteristicValueCalcChoice.Peak2Peak;
                case ItemChoiceType3.PeriodicValue: return CharacteristicValueCalcChoice.PeriodicValue;
                case ItemChoiceType3.SpectralRms: return CharacteristicValueCalcChoice.SpectralRms;
                case ItemChoiceType3.TimeSignalRms: return CharacteristicValueCalcChoice.TimeSignalRms;
                case ItemChoiceType3.Trigger: return CharacteristicValueCalcChoice.Trigger;
                case ItemChoiceType3.VDI3836: return CharacteristicValueCalcChoice.Vdi3836;
                case ItemChoiceType3.Validator: return CharacteristicValueCalcChoice.Validator;
                case ItemChoiceType3.WellhausenCounts: return CharacteristicValueCalcChoice.WellhausenCounts;
                case ItemChoiceType3.ChannelMonitor: return CharacteristicValueCalcChoice.ChannelMonitor;
                case ItemChoiceType3.LoadDurationDistribution: return CharacteristicValueCalcChoice.LoadDurationDistribution;
                case ItemChoiceType3.RainflowCount: return CharacteristicValueCalcChoice.RainflowCount;
                case ItemChoiceType3.OilLifeTimeEstimate: return CharacteristicValueCalcChoice.OilLifeTimeEstimate;
                case ItemChoiceType3.OilTemperatureMonitor: return CharacteristicValueCalcChoice.OilTemperatureMonitor;
                // OilThetaEquivalent and OilTemperatureOverrun appear here in the opposite order
                // from the forward switch. Case order has no effect on which branch a value takes.
                case ItemChoiceType3.OilThetaEquivalent: return CharacteristicValueCalcChoice.OilThetaEquivalent;
                case ItemChoiceType3.OilTemperatureOverrun: return CharacteristicValueCalcChoice.OilTemperatureOverrun;
                case ItemChoiceType3.HourMeter: return CharacteristicValueCalcChoice.HourMeter;
                case ItemChoiceType3.OilTotalUsageTime: return CharacteristicValueCalcChoice.OilTotalUsageTime;
                case ItemChoiceType3.Kurtosis: return CharacteristicValueCalcChoice.Kurtosis;
                // A service value with no case fails here, so an ItemChoiceType3 member added
                // without a matching business member cannot be read back.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
