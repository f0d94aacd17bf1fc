/*
 * Translates the choice of characteristic value calculation between the business enumeration and
 * the service's ItemChoiceType3 enumeration for V20220304. Both overrides cover the same
 * twenty-five pairs in the same order, each the inverse of the other, so a supported value
 * converted there and back returns unchanged. The pairs are written out member by member because
 * four names differ in capitalisation between the two sides. Values that match no pair raise
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using T2Wcf = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using T2BE = ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    public class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<T2BE.CharacteristicValueCalcChoice, T2Wcf.ItemChoiceType3>
    {
        /// <summary>
        /// The exception carries only this text and not the value that failed, and the same text is
        /// used in both directions.
        /// </summary>
        private const string NotDefined = "Not defined characteristic value choice";

        /// <summary>
        /// Because the mapping works by case rather than by cast, renumbering members in either
        /// enum does not change the result. A business member added without a case here cannot be
        /// translated and throws.
        /// </summary>
        protected override T2Wcf.ItemChoiceType3 BusinessToService(IEntityTranslatorService service, T2BE.CharacteristicValueCalcChoice value)
        {
            switch (value)
            {
                case T2BE.CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                    return T2Wcf.ItemChoiceType3.CalculatedCharacteristicValue;
                case T2BE.CharacteristicValueCalcChoice.CarpetLevel:
                    return T2Wcf.ItemChoiceType3.CarpetLevel;
                case T2BE.CharacteristicValueCalcChoice.ConditionGuard:
                    return T2Wcf.ItemChoiceType3.ConditionGuard;
                case T2BE.CharacteristicValueCalcChoice.Crestfactor:
                    return T2Wcf.ItemChoiceType3.Crestfactor;
                // Dc is sent as DC. A name-based conversion such as Enum.Parse without ignoreCase
                // would fail on this pair, which is why every member is mapped explicitly.
                case T2BE.CharacteristicValueCalcChoice.Dc:
                    return T2Wcf.ItemChoiceType3.DC;
                // Iso10816 becomes ISO10816, another pair whose names differ only in
                // capitalisation.
                case T2BE.CharacteristicValueCalcChoice.Iso10816:
                    return T2Wcf.ItemChoiceType3.ISO10816;
                case T2BE.CharacteristicValueCalcChoice.Peak:
                    return T2Wcf.ItemChoiceType3.Peak;
                // Peak2Peak becomes Peak2peak; the service member has a lower-case p after the 2.
                case T2BE.CharacteristicValueCalcChoice.Peak2Peak:
                    return T2Wcf.ItemChoiceType3.Peak2peak;
                case T2BE.CharacteristicValueCalcChoice.PeriodicValue:
                    return T2Wcf.ItemChoiceType3.PeriodicValue;
                case T2BE.CharacteristicValueCalcChoice.SpectralRms:
                    return T2Wcf.ItemChoiceType3.SpectralRms;
                case T2BE.CharacteristicValueCalcChoice.TimeSignalRms:
                    return T2Wcf.ItemChoiceType3.TimeSignalRms;
                case T2BE.CharacteristicValueCalcChoice.Trigger:
                    return T2Wcf.ItemChoiceType3.Trigger;
                // Vdi3836 becomes VDI3836, the last of the four pairs whose names differ in
                // capitalisation.
                case T2BE.CharacteristicValueCalcChoice.Vdi3836:
                    return T2Wcf.ItemChoiceType3.VDI3836;
                case T2BE.CharacteristicValueCalcChoice.Validator:
                    return T2Wcf.ItemChoiceType3.Validator;
                case T2BE.CharacteristicValueCalcChoice.WellhausenCounts:
                    return T2Wcf.ItemChoiceType3.WellhausenCounts;
                // The cases from ChannelMonitor down to Kurtosis follow the same one-to-one
                // pattern. Each one must keep a matching case in ServiceToBusiness so that the
                // round trip stays intact.
                case T2BE.CharacteristicValueCalcChoice.ChannelMonitor:
                    return T2Wcf.ItemChoiceType3.ChannelMonitor;
                case T2BE.CharacteristicValueCalcChoice.LoadDurationDistribution:
                    return T2Wcf.ItemChoiceType3.LoadDurationDistribution;
                case T2BE.CharacteristicValueCalcChoice.RainflowCount:
                    return T2Wcf.ItemChoiceType3.RainflowCount;
                case T2BE.CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                    return T2Wcf.ItemChoiceType3.OilLifeTimeEstimate;
                case T2BE.CharacteristicValueCalcChoice.OilTemperatureMonitor:
                    return T2Wcf.ItemChoiceType3.OilTemperatureMonitor;
                case T2BE.CharacteristicValueCalcChoice.OilThetaEquivalent:
                    return T2Wcf.ItemChoiceType3.OilThetaEquivalent;
                case T2BE.CharacteristicValueCalcChoice.OilTemperatureOverrun:
                    return T2Wcf.ItemChoiceType3.OilTemperatureOverrun;
                case T2BE.CharacteristicValueCalcChoice.HourMeter:
                    return T2Wcf.ItemChoiceType3.HourMeter;
                case T2BE.CharacteristicValueCalcChoice.OilTotalUsageTime:
                    return T2Wcf.ItemChoiceType3.OilTotalUsageTime;
                case T2BE.CharacteristicValueCalcChoice.Kurtosis:
                    return T2Wcf.ItemChoiceType3.Kurtosis;
                // Reached for any business value outside the twenty-five cases, including an
                // integer cast to the enum that names no member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService: each service member is switched on and mapped back to the
        /// business member it came from, so every pair appears in both methods.
        /// </summary>
        protected override T2BE.CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service, T2Wcf.ItemChoiceType3 value)
        {
            switch (value)
            {
                case T2Wcf.ItemChoiceType3.CalculatedCharacteristicValue:
                    return T2BE.CharacteristicValueCalcChoice.CalculatedCharacteristicValue;
                case T2Wcf.ItemChoiceType3.CarpetLevel:
                    return T2BE.CharacteristicValueCalcChoice.CarpetLevel;
                case T2Wcf.ItemChoiceType3.ConditionGuard:
                    return T2BE.CharacteristicValueCalcChoice.ConditionGuard;
                case T2Wcf.ItemChoiceType3.Crestfactor:
                    return T2BE.CharacteristicValueCalcChoice.Crestfactor;
                // The service's DC maps back to Dc. Each pair whose names differ in capitalisation
                // is reversed explicitly, just as it was sent.
                case T2Wcf.ItemChoiceType3.DC:
                    return T2BE.CharacteristicValueCalcChoice.Dc;
                case T2Wcf.ItemChoiceType3.ISO10816:
                    return T2BE.CharacteristicValueCalcChoice.Iso10816;
                case T2Wcf.ItemChoiceType3.Peak:
                    return T2BE.CharacteristicValueCalcChoice.Peak;
                // Peak2peak from the service returns to Peak2Peak.
                case T2Wcf.ItemChoiceType3.Peak2peak:
                    return T2BE.CharacteristicValueCalcChoice.Peak2Peak;
                case T2Wcf.ItemChoiceType3.PeriodicValue:
                    return T2BE.CharacteristicValueCalcChoice.PeriodicValue;
                case T2Wcf.ItemChoiceType3.SpectralRms:
                    return T2BE.CharacteristicValueCalcChoice.SpectralRms;
                case T2Wcf.ItemChoiceType3.TimeSignalRms:
                    return T2BE.CharacteristicValueCalcChoice.TimeSignalRms;
                case T2Wcf.ItemChoiceType3.Trigger:
                    return T2BE.CharacteristicValueCalcChoice.Trigger;
                case T2Wcf.ItemChoiceType3.VDI3836:
                    return T2BE.CharacteristicValueCalcChoice.Vdi3836;
                case T2Wcf.ItemChoiceType3.Validator:
                    return T2BE.CharacteristicValueCalcChoice.Validator;
                case T2Wcf.ItemChoiceType3.WellhausenCounts:
                    return T2BE.CharacteristicValueCalcChoice.WellhausenCounts;
                case T2Wcf.ItemChoiceType3.ChannelMonitor:
                    return T2BE.CharacteristicValueCalcChoice.ChannelMonitor;
                case T2Wcf.ItemChoiceType3.LoadDurationDistribution:
                    return T2BE.CharacteristicValueCalcChoice.LoadDurationDistribution;
                case T2Wcf.ItemChoiceType3.RainflowCount:
                    return T2BE.CharacteristicValueCalcChoice.RainflowCount;
                case T2Wcf.ItemChoiceType3.OilLifeTimeEstimate:
                    return T2BE.CharacteristicValueCalcChoice.OilLifeTimeEstimate;
                case T2Wcf.ItemChoiceType3.OilTemperatureMonitor:
                    return T2BE.CharacteristicValueCalcChoice.OilTemperatureMonitor;
                case T2Wcf.ItemChoiceType3.OilThetaEquivalent:
                    return T2BE.CharacteristicValueCalcChoice.OilThetaEquivalent;
                case T2Wcf.ItemChoiceType3.OilTemperatureOverrun:
                    return T2BE.CharacteristicValueCalcChoice.OilTemperatureOverrun;
                case T2Wcf.ItemChoiceType3.HourMeter:
                    return T2BE.CharacteristicValueCalcChoice.HourMeter;
                case T2Wcf.ItemChoiceType3.OilTotalUsageTime:
                    return T2BE.CharacteristicValueCalcChoice.OilTotalUsageTime;
                case T2Wcf.ItemChoiceType3.Kurtosis:
                    return T2BE.CharacteristicValueCalcChoice.Kurtosis;
                // A service value with no business counterpart stops here. Nothing is defaulted,
                // so the caller sees the failure rather than receiving a wrong calculation choice.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
