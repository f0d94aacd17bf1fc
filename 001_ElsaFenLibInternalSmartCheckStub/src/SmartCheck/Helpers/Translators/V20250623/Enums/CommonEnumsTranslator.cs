/*
 * Converts enumeration values between business enums and the matching enums in the V20250623
 * namespace, in both directions, with one translator class for each pair of enums. Each class
 * derives from EntityMapperTranslator and overrides BusinessToService and ServiceToBusiness, and
 * both are plain switches that pick the target member by its meaning. Because of this, the numeric
 * values behind the two enums never have to match. Any value without a case ends in the default
 * branch, for example an integer cast into the enum or a member that exists on one side only. That
 * branch throws CommunicationTranslatorException with the class's own NotDefined text, and the
 * classes hold no other state.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    using V20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    /// <summary>The business analog alarm output enum translator.</summary>
    public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<AnalogAlarmOutput, V20250623.AnalogOutputTypeType>
    {
        /// <summary>
        /// Not defined alarm output type.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";

        /// <summary>The business to service.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="V20250623.AnalogOutputTypeType"/>.</returns>
        /// <exception cref="CommunicationTranslatorException"><c>CommunicationTranslatorException</c>.</exception>
        protected override V20250623.AnalogOutputTypeType BusinessToService(IEntityTranslatorService service, AnalogAlarmOutput value)
        {
            // The three service members are spelled all in lower case (mainalarm, prealarm,
            // preandmainalarm), so each pair is matched explicitly here rather than by identical
            // names.
            switch (value)
            {
                // Each business member selects exactly one service member; no two business members
                // share a target, which keeps the mapping reversible.
                case AnalogAlarmOutput.MainAlarm:
                    return V20250623.AnalogOutputTypeType.mainalarm;
                case AnalogAlarmOutput.PreAlarm:
                    return V20250623.AnalogOutputTypeType.prealarm;
                case AnalogAlarmOutput.PreAndMainAlarm:
                    return V20250623.AnalogOutputTypeType.preandmainalarm;
                // Reached by any AnalogAlarmOutput value without a case above, such as
                // (AnalogAlarmOutput)99. The caller gets the exception with "Not defined alarm
                // output type" and never receives a fallback member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>The service to business.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="AnalogAlarmOutput"/>.</returns>
        /// <exception cref="CommunicationTranslatorException"><c>CommunicationTranslatorException</c>.</exception>
        protected override AnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, V20250623.AnalogOutputTypeType value)
        {
            // Mirror of BusinessToService: each of the three service members maps back to the
            // business member it came from, so translating there and back returns the starting
            // value.
            switch (value)
            {
                case V20250623.AnalogOutputTypeType.mainalarm:
                    return AnalogAlarmOutput.MainAlarm;
                case V20250623.AnalogOutputTypeType.prealarm:
                    return AnalogAlarmOutput.PreAlarm;
                case V20250623.AnalogOutputTypeType.preandmainalarm:
                    return AnalogAlarmOutput.PreAndMainAlarm;
                // A service value outside the three known members is rejected with the same
                // NotDefined text that the other direction uses.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }

    /// <summary>The business channel device type enum translator.</summary>
    public class ChannelDeviceTypeEnumTranslator : EntityMapperTranslator<ChannelDeviceType, V20250623.ChannelDeviceTypeType>
    {
        /// <summary>
        /// Not defined channel device type.
        /// </summary>
        private const string NotDefined = "Not defined channel device type";

        /// <summary>The business to service.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="V20250623.ChannelDeviceTypeType"/>.</returns>
        /// <exception cref="CommunicationTranslatorException"><c>CommunicationTranslatorException</c>.</exception>
        protected override V20250623.ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service, ChannelDeviceType value)
        {
            // All six pairs share identical member names on both sides. C# does not force a switch
            // over an enum to cover every member, so a member added to ChannelDeviceType without a
            // case here compiles but throws at run time.
            switch (value)
            {
                case ChannelDeviceType.KernelRingBuffer:
                    return V20250623.ChannelDeviceTypeType.KernelRingBuffer;
                // Each RegisterDevice variant has its own case, so none of them is folded into
                // another during translation.
                case ChannelDeviceType.RegisterDeviceFloat32:
                    return V20250623.ChannelDeviceTypeType.RegisterDeviceFloat32;
                case ChannelDeviceType.RegisterDeviceInt16:
                    return V20250623.ChannelDeviceTypeType.RegisterDeviceInt16;
                case ChannelDeviceType.RegisterDeviceInt32:
                    return V20250623.ChannelDeviceTypeType.RegisterDeviceInt32;
                case ChannelDeviceType.RegisterDeviceInt8:
                    return V20250623.ChannelDeviceTypeType.RegisterDeviceInt8;
                // ProLinkChannel is matched like the others; its position in the switch has no
                // effect, because each case tests one exact value.
                case ChannelDeviceType.ProLinkChannel:
                    return V20250623.ChannelDeviceTypeType.ProLinkChannel;
                // Thrown for any ChannelDeviceType with no case above, with the message "Not
                // defined channel device type".
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>The service to business.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="ChannelDeviceType"/>.</returns>
        /// <exception cref="CommunicationTranslatorException"><c>CommunicationTranslatorException</c>.</exception>
        protected override ChannelDeviceType ServiceToBusiness(IEntityTranslatorService service, V20250623.ChannelDeviceTypeType value)
        {
            // Inverse of BusinessToService, using the same six same-name pairs. The two switches
            // must stay in step for a round trip to return the original member.
            switch (value)
            {
                case V20250623.ChannelDeviceTypeType.KernelRingBuffer:
                    return ChannelDeviceType.KernelRingBuffer;
                case V20250623.ChannelDeviceTypeType.RegisterDeviceFloat32:
                    return ChannelDeviceType.RegisterDeviceFloat32;
                case V20250623.ChannelDeviceTypeType.RegisterDeviceInt16:
                    return ChannelDeviceType.RegisterDeviceInt16;
                case V20250623.ChannelDeviceTypeType.RegisterDeviceInt32:
                    return ChannelDeviceType.RegisterDeviceInt32;
                case V20250623.ChannelDeviceTypeType.RegisterDeviceInt8:
                    return ChannelDeviceType.RegisterDeviceInt8;
                case V20250623.ChannelDeviceTypeType.ProLinkChannel:
                    return ChannelDeviceType.ProLinkChannel;
                // A ChannelDeviceTypeType value not listed above, for example one cast from an
                // unknown integer, fails here instead of becoming some default business member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }

    /// <summary>The business characteristic value calc choice enum translator.</summary>
    public class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<CharacteristicValueCalcChoice, V20250623.ItemChoiceType3>
     {
        /// <summary>
        /// Not defined characteristic value choice.
        /// </summary>
        private const string NotDefined = "Not defined characteristic value choice";

        /// <summary>The business to service.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="V20250623.ItemChoiceType3"/>.</returns>
        /// <exception cref="CommunicationTranslatorException"><c>CommunicationTranslatorException</c>.</exception>
        protected override V20250623.ItemChoiceType3 BusinessToService(IEntityTranslatorService service, CharacteristicValueCalcChoice value)
        {
            // Twenty-six business choices are mapped one to one. Most names match exactly, but
            // four differ in letter case (Dc, Iso10816, Peak2Peak, Vdi3836), so a change to either
            // enum has to be checked against this list by hand.
            switch (value)
            {
                case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                    return V20250623.ItemChoiceType3.CalculatedCharacteristicValue;
                case CharacteristicValueCalcChoice.CarpetLevel:
                    return V20250623.ItemChoiceType3.CarpetLevel;
                case CharacteristicValueCalcChoice.ConditionGuard:
                    return V20250623.ItemChoiceType3.ConditionGuard;
                case CharacteristicValueCalcChoice.Crestfactor:
                    return V20250623.ItemChoiceType3.Crestfactor;
                case CharacteristicValueCalcChoice.SignedPeak:
                    return V20250623.ItemChoiceType3.SignedPeak;
                // The letter case differs between the enums here: business Dc becomes service DC.
                case CharacteristicValueCalcChoice.Dc:
                    return V20250623.ItemChoiceType3.DC;
                // Business Iso10816 becomes service ISO10816; only the case of the letters
                // changes.
                case CharacteristicValueCalcChoice.Iso10816:
                    return V20250623.ItemChoiceType3.ISO10816;
                case CharacteristicValueCalcChoice.Peak:
                    return V20250623.ItemChoiceType3.Peak;
                // Here the case change runs the other way: business Peak2Peak becomes service
                // Peak2peak, with a lower-case p.
                case CharacteristicValueCalcChoice.Peak2Peak:
                    return V20250623.ItemChoiceType3.Peak2peak;
                case CharacteristicValueCalcChoice.PeriodicValue:
                    return V20250623.ItemChoiceType3.PeriodicValue;
                case CharacteristicValueCalcChoice.SpectralRms:
                    return V20250623.ItemChoiceType3.SpectralRms;
                case CharacteristicValueCalcChoice.TimeSignalRms:
                    return V20250623.ItemChoiceType3.TimeSignalRms;
                case CharacteristicValueCalcChoice.Trigger:
                    return V20250623.ItemChoiceType3.Trigger;
                // Business Vdi3836 becomes service VDI3836.
                case CharacteristicValueCalcChoice.Vdi3836:
                    return V20250623.ItemChoiceType3.VDI3836;
                case CharacteristicValueCalcChoice.Validator:
                    return V20250623.ItemChoiceType3.Validator;
                case CharacteristicValueCalcChoice.WellhausenCounts:
                    return V20250623.ItemChoiceType3.WellhausenCounts;
                case CharacteristicValueCalcChoice.ChannelMonitor:
                    return V20250623.ItemChoiceType3.ChannelMonitor;
                case CharacteristicValueCalcChoice.LoadDurationDistribution:
                    return V20250623.ItemChoiceType3.LoadDurationDistribution;
                case CharacteristicValueCalcChoice.RainflowCount:
                    return V20250623.ItemChoiceType3.RainflowCount;
                // The oil-related members, from OilLifeTimeEstimate to OilTotalUsageTime, each go
                // to the service member with the same name.
                case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                    return V20250623.ItemChoiceType3.OilLifeTimeEstimate;
                case CharacteristicValueCalcChoice.OilTemperatureMonitor:
                    return V20250623.ItemChoiceType3.OilTemperatureMonitor;
                case CharacteristicValueCalcChoice.OilTemperatureOverrun:
                    return V20250623.ItemChoiceType3.OilTemperatureOverrun;
                case CharacteristicValueCalcChoice.OilThetaEquivalent:
                    return V20250623.ItemChoiceType3.OilThetaEquivalent;
                case CharacteristicValueCalcChoice.HourMeter:
                    return V20250623.ItemChoiceType3.HourMeter;
                case CharacteristicValueCalcChoice.OilTotalUsageTime:
                    return V20250623.ItemChoiceType3.OilTotalUsageTime;
                case CharacteristicValueCalcChoice.Kurtosis:
                    return V20250623.ItemChoiceType3.Kurtosis;
                // Any CharacteristicValueCalcChoice outside the twenty-six cases throws with "Not
                // defined characteristic value choice".
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>The service to business.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="CharacteristicValueCalcChoice"/>.</returns>
        /// <exception cref="CommunicationTranslatorException"><c>CommunicationTranslatorException</c>.</exception>
        protected override CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service, V20250623.ItemChoiceType3 value)
        {
            // Inverse switch with the same twenty-six pairs. The case order differs slightly from
            // BusinessToService, with OilThetaEquivalent before OilTemperatureOverrun. This
            // changes nothing, because each case matches one exact value.
            switch (value)
            {
                case V20250623.ItemChoiceType3.CalculatedCharacteristicValue:
                    return CharacteristicValueCalcChoice.CalculatedCharacteristicValue;
                case V20250623.ItemChoiceType3.CarpetLevel:
                    return CharacteristicValueCalcChoice.CarpetLevel;
                case V20250623.ItemChoiceType3.ConditionGuard:
                    return CharacteristicValueCalcChoice.ConditionGuard;
                case V20250623.ItemChoiceType3.Crestfactor:
                    return CharacteristicValueCalcChoice.Crestfactor;
                case V20250623.ItemChoiceType3.SignedPeak:
                    return CharacteristicValueCalcChoice.SignedPeak;
                // Service DC maps back to business Dc, which undoes the case change made in
                // BusinessToService.
                case V20250623.ItemChoiceType3.DC:
                    return CharacteristicValueCalcChoice.Dc;
                // Service ISO10816 returns to business Iso10816.
                case V20250623.ItemChoiceType3.ISO10816:
                    return CharacteristicValueCalcChoice.Iso10816;
                case V20250623.ItemChoiceType3.Peak:
                    return CharacteristicValueCalcChoice.Peak;
                // Service Peak2peak returns to business Peak2Peak.
                case V20250623.ItemChoiceType3.Peak2peak:
                    return CharacteristicValueCalcChoice.Peak2Peak;
                case V20250623.ItemChoiceType3.PeriodicValue:
                    return CharacteristicValueCalcChoice.PeriodicValue;
                case V20250623.ItemChoiceType3.SpectralRms:
                    return CharacteristicValueCalcChoice.SpectralRms;
                case V20250623.ItemChoiceType3.TimeSignalRms:
                    return CharacteristicValueCalcChoice.TimeSignalRms;
                case V20250623.ItemChoiceType3.Trigger:
                    return CharacteristicValueCalcChoice.Trigger;
                // Service VDI3836 returns to business Vdi3836.
                case V20250623.ItemChoiceType3.VDI3836:
                    return CharacteristicValueCalcChoice.Vdi3836;
                case V20250623.ItemChoiceType3.Validator:
                    return CharacteristicValueCalcChoice.Validator;
                case V20250623.ItemChoiceType3.WellhausenCounts:
                    return CharacteristicValueCalcChoice.WellhausenCounts;
                case V20250623.ItemChoiceType3.ChannelMonitor:
                    return CharacteristicValueCalcChoice.ChannelMonitor;
                case V20250623.ItemChoiceType3.LoadDurationDistribution:
                    return CharacteristicValueCalcChoice.LoadDurationDistribution;
                case V20250623.ItemChoiceType3.RainflowCount:
                    return CharacteristicValueCalcChoice.RainflowCount;
                case V20250623.ItemChoiceType3.OilLifeTimeEstimate:
                    return CharacteristicValueCalcChoice.OilLifeTimeEstimate;
                case V20250623.ItemChoiceType3.OilTemperatureMonitor:
                    return CharacteristicValueCalcChoice.OilTemperatureMonitor;
                case V20250623.ItemChoiceType3.OilThetaEquivalent:
                    return CharacteristicValueCalcChoice.OilThetaEquivalent;
                case V20250623.ItemChoiceType3.OilTemperatureOverrun:
                    return CharacteristicValueCalcChoice.OilTemperatureOverrun;
                case V20250623.ItemChoiceType3.HourMeter:
                    return CharacteristicValueCalcChoice.HourMeter;
                case V20250623.ItemChoiceType3.OilTotalUsageTime:
                    return CharacteristicValueCalcChoice.OilTotalUsageTime;
                case V20250623.ItemChoiceType3.Kurtosis:
                    return CharacteristicValueCalcChoice.Kurtosis;
                // A service choice with no case above fails with the same NotDefined message used
                // in the other direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
