/*
 * Translates the business CharacteristicValueCalcChoice to the service ItemChoiceType3 and back
 * through twenty-two hand-written pairs, and each switch is the exact inverse of the other. Most
 * pairs share a name, but four differ only in letter case, so the mapping cannot be reduced to a
 * case-sensitive name lookup. A value that no case names, in either direction, throws
 * CommunicationTranslatorException with the shared message instead of falling back to a default
 * member.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<CharacteristicValueCalcChoice, ItemChoiceType3>
    {
        #region Constants

        private const string NotDefined = "Not defined characteristic value choice";

        #endregion

        #region Protected Methods

        /// <summary>
        /// Matches on the business value and returns its service counterpart. Keep this switch and
        /// ServiceToBusiness in step: a case added to only one of them makes a round trip throw on
        /// the way back.
        /// </summary>
        protected override ItemChoiceType3 BusinessToService(IEntityTranslatorService service, CharacteristicValueCalcChoice value)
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
                // Business Dc maps to service DC. This pair, Iso10816/ISO10816,
                // Peak2Peak/Peak2peak and Vdi3836/VDI3836 differ only in letter case, so each
                // needs its explicit case here.
                case CharacteristicValueCalcChoice.Dc:
                    return ItemChoiceType3.DC;
                case CharacteristicValueCalcChoice.Iso10816:
                    return ItemChoiceType3.ISO10816;
                case CharacteristicValueCalcChoice.Peak:
                    return ItemChoiceType3.Peak;
                // Here the casing runs the other way: the business side capitalises the second
                // Peak and the service side does not.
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
                // The entries from ChannelMonitor onward follow the same one-to-one pattern. They
                // are listed after WellhausenCounts rather than alphabetically, so search by name
                // when checking that both switches cover the same set.
                case CharacteristicValueCalcChoice.ChannelMonitor:
                    return ItemChoiceType3.ChannelMonitor;
                case CharacteristicValueCalcChoice.LoadDurationDistribution:
                    return ItemChoiceType3.LoadDurationDistribution;
                case CharacteristicValueCalcChoice.RainflowCount:
                    return ItemChoiceType3.RainflowCount;
                // The four Oil entries map name for name; each must also appear in
                // ServiceToBusiness, or reading it back throws.
                case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                    return ItemChoiceType3.OilLifeTimeEstimate;
                case CharacteristicValueCalcChoice.OilTemperatureMonitor:
                    return ItemChoiceType3.OilTemperatureMonitor;
                case CharacteristicValueCalcChoice.OilThetaEquivalent:
                    return ItemChoiceType3.OilThetaEquivalent;
                case CharacteristicValueCalcChoice.OilTemperatureOverrun:
                    return ItemChoiceType3.OilTemperatureOverrun;
                // Reached for any value without a case, such as a number cast to the enum that
                // matches no member; the exception message does not include the offending value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService. For example, service Peak2peak returns business Peak2Peak,
        /// and translating that back yields Peak2peak again, so a round trip keeps the value for
        /// every listed pair.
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
                // Service DC comes back as business Dc, the inverse of the forward pair.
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
                // VDI3836 returns Vdi3836; like ISO10816 above, only letter case separates the two
                // names.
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
                // Same exception and message as the forward direction, so a log entry alone does
                // not show which direction failed.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion
    }
}
