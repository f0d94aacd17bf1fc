/*
 * Maps each calculation type between the business CalculationTypeEnum and
 * CharacteristicValueCalcChoice, with one switch per direction. Matching is by member name, not by
 * numeric value, so the two enums may number their members differently. Both switches list the
 * same 25 members, and anything else falls to a default value instead of throwing.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ArrangeTypeModifiers
    public class CalculationTypeEnumCharacteristicValueCalcChoiceTranslator : EntityMapperTranslator<CalculationTypeEnum, CharacteristicValueCalcChoice>
    {
        /// <summary>
        /// Adding a member to either enum needs a case in this switch and in the one in
        /// ServiceToBusiness; otherwise the new member silently maps to the default value.
        /// </summary>
        protected override CharacteristicValueCalcChoice BusinessToService(IEntityTranslatorService service, CalculationTypeEnum value)
        {

            try
            {
                // A value outside the listed cases returns NotDefined; this includes
                // CalculationTypeEnum.Unknown and any integer cast to the enum that names no
                // member.
                switch (value)
                {
                    // Case order has no effect, since the switch picks the case equal to value;
                    // reordering or grouping cases does not change the mapping.
                    case CalculationTypeEnum.CalculatedCharacteristicValue:
                        return CharacteristicValueCalcChoice.CalculatedCharacteristicValue;
                    case CalculationTypeEnum.CarpetLevel:
                        return CharacteristicValueCalcChoice.CarpetLevel;
                    case CalculationTypeEnum.ConditionGuard:
                        return CharacteristicValueCalcChoice.ConditionGuard;
                    case CalculationTypeEnum.TimeSignalRms:
                        return CharacteristicValueCalcChoice.TimeSignalRms;
                    case CalculationTypeEnum.SpectralRms:
                        return CharacteristicValueCalcChoice.SpectralRms;
                    case CalculationTypeEnum.Dc:
                        return CharacteristicValueCalcChoice.Dc;
                    case CalculationTypeEnum.Peak:
                        return CharacteristicValueCalcChoice.Peak;
                    case CalculationTypeEnum.Peak2Peak:
                        return CharacteristicValueCalcChoice.Peak2Peak;
                    case CalculationTypeEnum.Crestfactor:
                        return CharacteristicValueCalcChoice.Crestfactor;
                    case CalculationTypeEnum.SignedPeak:
                        return CharacteristicValueCalcChoice.SignedPeak;
                    case CalculationTypeEnum.WellhausenCounts:
                        return CharacteristicValueCalcChoice.WellhausenCounts;
                    case CalculationTypeEnum.PeriodicValue:
                        return CharacteristicValueCalcChoice.PeriodicValue;
                    case CalculationTypeEnum.Iso10816:
                        return CharacteristicValueCalcChoice.Iso10816;
                    case CalculationTypeEnum.Vdi3836:
                        return CharacteristicValueCalcChoice.Vdi3836;
                    case CalculationTypeEnum.RainflowCount:
                        return CharacteristicValueCalcChoice.RainflowCount;
                    case CalculationTypeEnum.LoadDurationDistribution:
                        return CharacteristicValueCalcChoice.LoadDurationDistribution;
                    case CalculationTypeEnum.Trigger:
                        return CharacteristicValueCalcChoice.Trigger;
                    case CalculationTypeEnum.Validator:
                        return CharacteristicValueCalcChoice.Validator;
                    case CalculationTypeEnum.ChannelMonitor:
                        return CharacteristicValueCalcChoice.ChannelMonitor;
                    // The Oil cases and HourMeter each pair with a choice of the same name, except
                    // the estimate case below.
                    case CalculationTypeEnum.OilTemperatureMonitor:
                        return CharacteristicValueCalcChoice.OilTemperatureMonitor;
                    // This is the only pair whose names differ: OilLifetimeEstimate on the
                    // business side pairs with OilLifeTimeEstimate here, so each spelling must be
                    // kept as it stands in its own enum.
                    case CalculationTypeEnum.OilLifetimeEstimate:
                        return CharacteristicValueCalcChoice.OilLifeTimeEstimate;
                    case CalculationTypeEnum.OilTemperatureOverrun:
                        return CharacteristicValueCalcChoice.OilTemperatureOverrun;
                    case CalculationTypeEnum.OilThetaEquivalent:
                        return CharacteristicValueCalcChoice.OilThetaEquivalent;
                    case CalculationTypeEnum.OilTotalUsageTime:
                        return CharacteristicValueCalcChoice.OilTotalUsageTime;
                    case CalculationTypeEnum.HourMeter:
                        return CharacteristicValueCalcChoice.HourMeter;
                    // Unmatched values become NotDefined. In a round trip, Unknown translates to
                    // NotDefined, which ServiceToBusiness turns back into Unknown, while any
                    // unlisted business member also comes back as Unknown.
                    default:
                        return CharacteristicValueCalcChoice.NotDefined;
                }
            }
            catch (Exception)
            {
                // Any exception becomes an ArgumentException naming the source enum, without the
                // original exception attached.
                throw new ArgumentException("Cannot translate: CalculationTypeEnum");
            }
        }

        /// <summary>
        /// Reverses the mapping, taking the entity's choice back to the business enum. It is the
        /// inverse of BusinessToService on the 25 listed names, but NotDefined has no case and
        /// collapses with every unlisted value to Unknown.
        /// </summary>
        protected override CalculationTypeEnum ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueCalcChoice value)
        {
            try
            {
                // For every listed member, translating there and back returns the starting value;
                // for example, HourMeter goes to HourMeter and back to HourMeter.
                switch (value)
                {
                    case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                        return CalculationTypeEnum.CalculatedCharacteristicValue;
                    case CharacteristicValueCalcChoice.CarpetLevel:
                        return CalculationTypeEnum.CarpetLevel;
                    case CharacteristicValueCalcChoice.ConditionGuard:
                        return CalculationTypeEnum.ConditionGuard;
                    case CharacteristicValueCalcChoice.TimeSignalRms:
                        return CalculationTypeEnum.TimeSignalRms;
                    case CharacteristicValueCalcChoice.SpectralRms:
                        return CalculationTypeEnum.SpectralRms;
                    case CharacteristicValueCalcChoice.Dc:
                        return CalculationTypeEnum.Dc;
                    case CharacteristicValueCalcChoice.Peak:
                        return CalculationTypeEnum.Peak;
                    case CharacteristicValueCalcChoice.Peak2Peak:
                        return CalculationTypeEnum.Peak2Peak;
                    case CharacteristicValueCalcChoice.Crestfactor:
                        return CalculationTypeEnum.Crestfactor;
                    case CharacteristicValueCalcChoice.SignedPeak:
                        return CalculationTypeEnum.SignedPeak;
                    case CharacteristicValueCalcChoice.WellhausenCounts:
                        return CalculationTypeEnum.WellhausenCounts;
                    case CharacteristicValueCalcChoice.PeriodicValue:
                        return CalculationTypeEnum.PeriodicValue;
                    case CharacteristicValueCalcChoice.Iso10816:
                        return CalculationTypeEnum.Iso10816;
                    case CharacteristicValueCalcChoice.Vdi3836:
                        return CalculationTypeEnum.Vdi3836;
                    case CharacteristicValueCalcChoice.RainflowCount:
                        return CalculationTypeEnum.RainflowCount;
                    case CharacteristicValueCalcChoice.LoadDurationDistribution:
                        return CalculationTypeEnum.LoadDurationDistribution;
                    case CharacteristicValueCalcChoice.Trigger:
                        return CalculationTypeEnum.Trigger;
                    case CharacteristicValueCalcChoice.Validator:
                        return CalculationTypeEnum.Validator;
                    case CharacteristicValueCalcChoice.ChannelMonitor:
                        return CalculationTypeEnum.ChannelMonitor;
                    case CharacteristicValueCalcChoice.OilTemperatureMonitor:
                        return CalculationTypeEnum.OilTemperatureMonitor;
                    // Counterpart of the spelling pair above: OilLifeTimeEstimate maps back to
                    // OilLifetimeEstimate.
                    case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                        return CalculationTypeEnum.OilLifetimeEstimate;
                    case CharacteristicValueCalcChoice.OilTemperatureOverrun:
                        return CalculationTypeEnum.OilTemperatureOverrun;
                    case CharacteristicValueCalcChoice.OilThetaEquivalent:
                        return CalculationTypeEnum.OilThetaEquivalent;
                    case CharacteristicValueCalcChoice.OilTotalUsageTime:
                        return CalculationTypeEnum.OilTotalUsageTime;
                    case CharacteristicValueCalcChoice.HourMeter:
                        return CalculationTypeEnum.HourMeter;
                    // NotDefined and any other unlisted or out-of-range value become Unknown.
                    default:
                        return CalculationTypeEnum.Unknown;
                }
            }
            catch (Exception)
            {
                // As in the other direction, the original exception is not attached to the
                // ArgumentException.
                throw new ArgumentException("Cannot translate: CharacteristicValueCalcChoice");
            }
        }
    }
}
