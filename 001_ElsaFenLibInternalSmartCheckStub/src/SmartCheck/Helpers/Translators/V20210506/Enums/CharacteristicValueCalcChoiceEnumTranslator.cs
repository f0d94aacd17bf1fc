/*
 * Converts a characteristic-value calculation kind between the business enumeration
 * CharacteristicValueCalcChoice and the SmartCheckV20210506 service type ItemChoiceType3, with one
 * method for each direction. Both methods are hand-written switches that pair the same 24 members
 * one to one, so a value translated out and back returns the member it started from. The two
 * switches must be kept in step: a member added to either enumeration needs a case in each method,
 * or translating it throws in the direction that lacks the case. Any unmatched value, including an
 * integer cast to the enum that names no member, ends in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// The business enumeration is the first type argument of EntityMapperTranslator and the
    /// service enumeration the second; the two overrides below supply the conversions between them.
    /// </summary>
    public class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<CharacteristicValueCalcChoice, SmartCheckV20210506.ItemChoiceType3>
    {
        /// <summary>
        /// Both directions use this one message, so the exception text alone does not show whether
        /// the business value or the service value had no mapping.
        /// </summary>
        private const string NotDefined = "Not defined characteristic value choice";

        /// <summary>
        /// Maps a business choice to the service choice by explicit case labels, not by name or
        /// numeric value, so reordering or renumbering either enumeration leaves the result
        /// unchanged. Every one of the 24 business members listed here has a target; for example
        /// CharacteristicValueCalcChoice.Crestfactor returns ItemChoiceType3.Crestfactor.
        /// </summary>
        protected override SmartCheckV20210506.ItemChoiceType3 BusinessToService(IEntityTranslatorService service, CharacteristicValueCalcChoice value)
        {
            switch (value)
            {
                case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                    return SmartCheckV20210506.ItemChoiceType3.CalculatedCharacteristicValue;

                case CharacteristicValueCalcChoice.CarpetLevel:
                    return SmartCheckV20210506.ItemChoiceType3.CarpetLevel;

                case CharacteristicValueCalcChoice.ConditionGuard:
                    return SmartCheckV20210506.ItemChoiceType3.ConditionGuard;

                case CharacteristicValueCalcChoice.Crestfactor:
                    return SmartCheckV20210506.ItemChoiceType3.Crestfactor;

                // From here on, several pairs differ in letter case (Dc to DC, Iso10816 to
                // ISO10816, Peak2Peak to Peak2peak, Vdi3836 to VDI3836), so a case-sensitive
                // lookup by member name would not match them.
                case CharacteristicValueCalcChoice.Dc:
                    return SmartCheckV20210506.ItemChoiceType3.DC;

                case CharacteristicValueCalcChoice.Iso10816:
                    return SmartCheckV20210506.ItemChoiceType3.ISO10816;

                case CharacteristicValueCalcChoice.Peak:
                    return SmartCheckV20210506.ItemChoiceType3.Peak;

                case CharacteristicValueCalcChoice.Peak2Peak:
                    return SmartCheckV20210506.ItemChoiceType3.Peak2peak;

                case CharacteristicValueCalcChoice.PeriodicValue:
                    return SmartCheckV20210506.ItemChoiceType3.PeriodicValue;

                case CharacteristicValueCalcChoice.SpectralRms:
                    return SmartCheckV20210506.ItemChoiceType3.SpectralRms;

                case CharacteristicValueCalcChoice.TimeSignalRms:
                    return SmartCheckV20210506.ItemChoiceType3.TimeSignalRms;

                case CharacteristicValueCalcChoice.Trigger:
                    return SmartCheckV20210506.ItemChoiceType3.Trigger;

                case CharacteristicValueCalcChoice.Vdi3836:
                    return SmartCheckV20210506.ItemChoiceType3.VDI3836;

                case CharacteristicValueCalcChoice.Validator:
                    return SmartCheckV20210506.ItemChoiceType3.Validator;

                case CharacteristicValueCalcChoice.WellhausenCounts:
                    return SmartCheckV20210506.ItemChoiceType3.WellhausenCounts;

                // The cases from ChannelMonitor onward follow the same one-to-one pattern, and
                // each one also needs its counterpart in ServiceToBusiness for a round trip to
                // succeed.
                case CharacteristicValueCalcChoice.ChannelMonitor:
                    return SmartCheckV20210506.ItemChoiceType3.ChannelMonitor;

                case CharacteristicValueCalcChoice.LoadDurationDistribution:
                    return SmartCheckV20210506.ItemChoiceType3.LoadDurationDistribution;

                case CharacteristicValueCalcChoice.RainflowCount:
                    return SmartCheckV20210506.ItemChoiceType3.RainflowCount;

                case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                    return SmartCheckV20210506.ItemChoiceType3.OilLifeTimeEstimate;

                case CharacteristicValueCalcChoice.OilTemperatureMonitor:
                    return SmartCheckV20210506.ItemChoiceType3.OilTemperatureMonitor;

                case CharacteristicValueCalcChoice.OilTemperatureOverrun:
                    return SmartCheckV20210506.ItemChoiceType3.OilTemperatureOverrun;

                case CharacteristicValueCalcChoice.OilThetaEquivalent:
                    return SmartCheckV20210506.ItemChoiceType3.OilThetaEquivalent;

                case CharacteristicValueCalcChoice.HourMeter:
                    return SmartCheckV20210506.ItemChoiceType3.HourMeter;

                case CharacteristicValueCalcChoice.OilTotalUsageTime:
                    return SmartCheckV20210506.ItemChoiceType3.OilTotalUsageTime;

                // Reached for any value without a case above, such as a new member or an
                // out-of-range integer; no default service value is returned in its place.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService: each of the 24 service members maps back to the business
        /// member it came from, for example ItemChoiceType3.VDI3836 gives
        /// CharacteristicValueCalcChoice.Vdi3836.
        /// </summary>
        protected override CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.ItemChoiceType3 value)
        {
            switch (value)
            {
                case SmartCheckV20210506.ItemChoiceType3.CalculatedCharacteristicValue:
                    return CharacteristicValueCalcChoice.CalculatedCharacteristicValue;

                case SmartCheckV20210506.ItemChoiceType3.CarpetLevel:
                    return CharacteristicValueCalcChoice.CarpetLevel;

                case SmartCheckV20210506.ItemChoiceType3.ConditionGuard:
                    return CharacteristicValueCalcChoice.ConditionGuard;

                case SmartCheckV20210506.ItemChoiceType3.Crestfactor:
                    return CharacteristicValueCalcChoice.Crestfactor;

                case SmartCheckV20210506.ItemChoiceType3.DC:
                    return CharacteristicValueCalcChoice.Dc;

                case SmartCheckV20210506.ItemChoiceType3.ISO10816:
                    return CharacteristicValueCalcChoice.Iso10816;

                case SmartCheckV20210506.ItemChoiceType3.Peak:
                    return CharacteristicValueCalcChoice.Peak;

                case SmartCheckV20210506.ItemChoiceType3.Peak2peak:
                    return CharacteristicValueCalcChoice.Peak2Peak;

                case SmartCheckV20210506.ItemChoiceType3.PeriodicValue:
                    return CharacteristicValueCalcChoice.PeriodicValue;

                case SmartCheckV20210506.ItemChoiceType3.SpectralRms:
                    return CharacteristicValueCalcChoice.SpectralRms;

                case SmartCheckV20210506.ItemChoiceType3.TimeSignalRms:
                    return CharacteristicValueCalcChoice.TimeSignalRms;

                case SmartCheckV20210506.ItemChoiceType3.Trigger:
                    return CharacteristicValueCalcChoice.Trigger;

                case SmartCheckV20210506.ItemChoiceType3.VDI3836:
                    return CharacteristicValueCalcChoice.Vdi3836;

                case SmartCheckV20210506.ItemChoiceType3.Validator:
                    return CharacteristicValueCalcChoice.Validator;

                case SmartCheckV20210506.ItemChoiceType3.WellhausenCounts:
                    return CharacteristicValueCalcChoice.WellhausenCounts;

                case SmartCheckV20210506.ItemChoiceType3.ChannelMonitor:
                    return CharacteristicValueCalcChoice.ChannelMonitor;

                case SmartCheckV20210506.ItemChoiceType3.LoadDurationDistribution:
                    return CharacteristicValueCalcChoice.LoadDurationDistribution;

                case SmartCheckV20210506.ItemChoiceType3.RainflowCount:
                    return CharacteristicValueCalcChoice.RainflowCount;

                case SmartCheckV20210506.ItemChoiceType3.OilLifeTimeEstimate:
                    return CharacteristicValueCalcChoice.OilLifeTimeEstimate;

                case SmartCheckV20210506.ItemChoiceType3.OilTemperatureMonitor:
                    return CharacteristicValueCalcChoice.OilTemperatureMonitor;

                // OilThetaEquivalent and OilTemperatureOverrun appear here in the reverse order
                // from BusinessToService; a switch matches by value, so case order has no effect
                // on the result.
                case SmartCheckV20210506.ItemChoiceType3.OilThetaEquivalent:
                    return CharacteristicValueCalcChoice.OilThetaEquivalent;

                case SmartCheckV20210506.ItemChoiceType3.OilTemperatureOverrun:
                    return CharacteristicValueCalcChoice.OilTemperatureOverrun;

                case SmartCheckV20210506.ItemChoiceType3.HourMeter:
                    return CharacteristicValueCalcChoice.HourMeter;

                case SmartCheckV20210506.ItemChoiceType3.OilTotalUsageTime:
                    return CharacteristicValueCalcChoice.OilTotalUsageTime;

                // A service value outside the 24 handled cases throws with the same message as the
                // opposite direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
